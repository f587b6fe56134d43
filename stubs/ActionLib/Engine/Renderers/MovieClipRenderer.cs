// Stand-in of the in-house engine ActionLib (headless): the location component that shows an object's movie clip
// on a layer, at the object's position.
using System;
using ActionLib.Display;
using ActionLib.Engine.Core;
using ActionLib.Engine.Data;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.Engine.Renderers
{
	public class MovieClipRenderer : Component
	{
		private MovieClip _clip;
		private MovieClipResource _resource;
		private DisplayContainer _layer;
		private Position _renderPosition;
		private bool _visible = true;
		private float _alpha = 1;

		/// <summary>A play(false) reached the clip's last frame.</summary>
		public event Action<MovieClipRenderer> playCompleteEvent;

		public MovieClipRenderer()
		{
			isUpdatable = true;
		}

		public MovieClip clip
		{
			get { return _clip; }
		}

		/// <summary>Where the clip is shown; the clip's position follows it every update.</summary>
		public Position renderPosition
		{
			get { return _renderPosition; }
			set { _renderPosition = value; syncPosition(); }
		}

		public DisplayContainer layer
		{
			get { return _layer; }
			set
			{
				_layer = value;
				if (_clip == null)
					return;
				if (_layer == null)
					_clip.detachFromContainer();
				else
					_layer.addChild(_clip);
			}
		}

		/// <summary>Setting another resource replaces the clip with a new one (stopped on frame 0) at the same place in the layer.</summary>
		public MovieClipResource resource
		{
			get { return _resource; }
			set
			{
				if (value == _resource)
					return;
				_resource = value;
				MovieClip old = _clip;
				_clip = value == null ? null : new MovieClip(value) { visible = _visible, alpha = _alpha };
				if (old != null)
				{
					old.playCompleteEvent -= onClipComplete;
					DisplayContainer container = old.parent;
					if (container != null && _clip != null)
						container.addChildAt(_clip, indexOf(container, old));
					old.detachFromContainer();
				}
				else if (_clip != null && _layer != null)
					_layer.addChild(_clip);
				if (_clip != null)
					_clip.playCompleteEvent += onClipComplete;
				syncPosition();
			}
		}

		public bool visible
		{
			get { return _visible; }
			set
			{
				_visible = value;
				if (_clip != null)
					_clip.visible = value;
			}
		}

		public float alpha
		{
			get { return _alpha; }
			set
			{
				_alpha = value;
				if (_clip != null)
					_clip.alpha = value;
			}
		}

		/// <summary>0 on the first frame, 1 on the last (a one-frame clip is always at its end).</summary>
		public float progress
		{
			get
			{
				if (_clip == null || _clip.totalFrames <= 1)
					return 1;
				return _clip.currentFrame / (float)(_clip.totalFrames - 1);
			}
		}

		/// <summary>Plays from the current frame; a clip that stopped on its last frame starts again from frame 0.</summary>
		public void play(bool loop)
		{
			if (_clip == null)
				return;
			if (!_clip.isPlaying && _clip.currentFrame == _clip.totalFrames - 1)
				_clip.currentFrame = 0;
			_clip.loop = loop;
			_clip.play();
		}

		public void stop()
		{
			_clip?.stop();
		}

		public void bringToTop()
		{
			if (_clip != null && _clip.parent != null)
				_clip.parent.bringToTop(_clip);
		}

		protected override void onInitialize()
		{
			if (_clip != null && _layer != null && _clip.parent == null)
				_layer.addChild(_clip);
			syncPosition();
		}

		protected override void onUpdate()
		{
			syncPosition();
		}

		protected override void onDispose()
		{
			_clip?.detachFromContainer();
		}

		private void syncPosition()
		{
			if (_clip != null && _renderPosition != null)
				_clip.position = new Vector2(_renderPosition.x, _renderPosition.y);
		}

		private void onClipComplete(MovieClip completed)
		{
			playCompleteEvent?.Invoke(this);
		}

		private static int indexOf(DisplayContainer container, DisplayObject child)
		{
			for (int i = 0; i < container.children.Count; i++)
				if (container.children[i] == child)
					return i;
			return container.children.Count;
		}
	}
}
