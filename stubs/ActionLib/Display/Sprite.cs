// Stand-in of the in-house engine ActionLib (headless): a picture from a sprite resource, one frame shown.
using System;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.Display
{
	public class Sprite : DisplayObject
	{
		private readonly SpriteResource _resource;
		private int _currentFrame;

		public Sprite(SpriteResource resource)
		{
			_resource = resource;
		}

		public SpriteResource resource
		{
			get { return _resource; }
		}

		public int totalFrames
		{
			get { return _resource.totalFrames; }
		}

		/// <summary>0-based; kept within the resource's frames.</summary>
		public int currentFrame
		{
			get { return _currentFrame; }
			set { _currentFrame = Math.Clamp(value, 0, Math.Max(0, totalFrames - 1)); }
		}

		protected override Rectangle contentBounds
		{
			get
			{
				if (_resource.frames != null && _currentFrame < _resource.frames.Length)
					return _resource.frames[_currentFrame].bounds;
				return new Rectangle(0, 0, (int)_resource.width, (int)_resource.height);
			}
		}

		protected override Vector2 contentSize
		{
			get { return new Vector2(_resource.width, _resource.height); }
		}

		internal override string describeName()
		{
			return name ?? _resource.path;
		}

		internal override string describeExtra()
		{
			return totalFrames > 1 ? "frame " + _currentFrame : null;
		}
	}
}
