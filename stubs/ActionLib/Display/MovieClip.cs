// Stand-in of the in-house engine ActionLib (headless): a timeline clip; its named children come from its resource.
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.Display
{
	public class MovieClip : DisplayContainer
	{
		private readonly MovieClipResource _resource;
		private readonly Dictionary<int, Action> _frameActions = new Dictionary<int, Action>();
		private readonly int _ticksPerFrame = defaultTicksPerFrame;
		private int _currentFrame;
		private int _tickCount;

		/// <summary>Whether play() wraps to frame 0 at the end; false stops on the last frame and raises playCompleteEvent.</summary>
		public bool loop = true;

		public event Action<MovieClip> playCompleteEvent;

		public MovieClip(MovieClipResource resource)
		{
			_resource = resource;
			foreach (ClipChild child in resource.children)
			{
				var c = new DisplayContainer(this) { name = child.name };
				c.position = new Vector2(child.bounds.X, child.bounds.Y);
				c.size = new Vector2(child.bounds.Width, child.bounds.Height);
			}
		}

		public MovieClip(DisplayContainer parent, MovieClipResource resource) : this(resource)
		{
			this.parent = parent;
		}

		public bool isPlaying { get; private set; }

		public int totalFrames
		{
			get { return Math.Max(1, _resource.totalFrames); }
		}

		/// <summary>0-based. Setting it jumps there without running frame actions.</summary>
		public int currentFrame
		{
			get { return _currentFrame; }
			set { _currentFrame = Math.Clamp(value, 0, totalFrames - 1); _tickCount = 0; }
		}

		public void play()
		{
			isPlaying = true;
		}

		public void stop()
		{
			isPlaying = false;
		}

		/// <summary>The labels of the frame, empty when it has none.</summary>
		public string[] getFrameLabels(int frame)
		{
			return _resource.labels.Where(l => l.frame == frame).Select(l => l.name).ToArray();
		}

		/// <summary>Runs the action when the playhead reaches the frame (replaces an earlier one).</summary>
		public void setFrameAction(int frame, Action action)
		{
			if (action == null)
				_frameActions.Remove(frame);
			else
				_frameActions[frame] = action;
		}

		protected override Rectangle contentBounds
		{
			get { return _resource.bounds; }
		}

		public override Rectangle internalBounds
		{
			get { return isSizeSet ? base.internalBounds : _resource.bounds; }
		}

		public override bool hitTestGlobal(Vector2 point)
		{
			return hitTestBounds(point) || base.hitTestGlobal(point);
		}

		internal override void enterFrame()
		{
			if (isPlaying && ++_tickCount >= Math.Max(1, _ticksPerFrame))
			{
				_tickCount = 0;
				advance();
			}
			base.enterFrame();
		}

		private void advance()
		{
			if (_currentFrame + 1 < totalFrames)
				_currentFrame++;
			else if (loop)
				_currentFrame = 0;
			else
			{
				isPlaying = false;
				playCompleteEvent?.Invoke(this);
				return;
			}
			if (_frameActions.TryGetValue(_currentFrame, out Action action))
				action();
			if (!loop && _currentFrame == totalFrames - 1)
			{
				isPlaying = false;
				playCompleteEvent?.Invoke(this);
			}
		}

		internal override string describeName()
		{
			return name ?? _resource.path;
		}

		internal override string describeExtra()
		{
			return "frame " + _currentFrame;
		}
	}
}
