// Stand-in of the in-house engine ActionLib (headless): a button drawn by a movie clip; frame 1 of the clip, when it has one, is the pressed look.
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public class FrameButton : ButtonBase
	{
		private readonly MovieClip _clip;

		/// <summary>Replaces the clip's bounds as the touchable area; in the button's own space.</summary>
		public Rectangle? customHitArea;

		public FrameButton(DisplayContainer parent, MovieClipResource resource)
		{
			_clip = new MovieClip(this, resource);
			this.parent = parent;
		}

		public override Rectangle hitArea
		{
			get { return customHitArea ?? base.hitArea; }
		}

		protected override void setPressedState()
		{
			if (_clip.totalFrames > 1)
				_clip.currentFrame = 1;
		}

		protected override void setReleasedState()
		{
			_clip.currentFrame = 0;
		}
	}
}
