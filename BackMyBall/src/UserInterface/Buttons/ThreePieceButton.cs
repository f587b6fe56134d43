/*
 * Builds a horizontally stretchable button from two three-slice panels, one shown while released
 * and one while pressed. Pressing swaps the panels and plays the click sound. Releasing swaps them
 * back and runs the click action, while leaving only swaps them back without running it.
 * applyLayout stretches both panels to the current size and sets the hit area to match.
 */
using System;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.Buttons
{
	class ThreePieceButton : ControlBase, IButton
	{
		private Action _clickAction;
		private SoundResource _clickSound;
		private Slice3HPanel _upState;
		private Slice3HPanel _downState;

		public Rectangle hitArea { get; set; }

		public ThreePieceButton(DisplayContainer parent, SpriteResource upRes, SpriteResource downRes)
		{
			this.parent = parent;
			_upState = new Slice3HPanel(upRes) { parent = this };
			_downState = new Slice3HPanel(downRes) { parent = this };

			setReleasedState();
		}

		public override Vector2 size
		{
			get
			{
				return base.size;
			}
			set
			{
				// Only the width is used; the height always comes from the up panel, so callers
				// may pass 0 for Y.
				base.size = DisplayObject.V(value.X, _upState.height);
			}
		}

		public Action clickAction
		{
			set
			{
				_clickAction = value;
			}
		}

		public SoundResource clickSound
		{
			set
			{
				_clickSound = value;
			}
		}

		protected override void onEnabledChange()
		{
			// A disabled button is drawn at half opacity.
			alpha = !enabled ? 0.5f : 1.0f;
		}

		public void onButtonPress()
		{
			setPressedState();

			if (_clickSound != null)
			{
				AppSounds.play(_clickSound);
			}
		}

		public void onButtonRelease()
		{
			setReleasedState();

			if (_clickAction != null)
			{
				_clickAction();
			}
		}

		public void onButtonLeave()
		{
			setReleasedState();
		}

		private void setReleasedState()
		{
			_upState.visible = true;
			_downState.visible = false;
		}

		private void setPressedState()
		{
			_upState.visible = false;
			_downState.visible = true;
		}

		protected override void applyLayout()
		{
			_upState.size = size;
			_downState.size = size;

			// Hit testing follows layout, so the hit area changes only when the layout is
			// reapplied.
			hitArea = size.toRect();
		}
	}
}
