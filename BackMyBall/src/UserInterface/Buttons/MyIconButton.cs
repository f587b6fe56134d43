/*
 * Builds an icon button from a background sprite and an optional centered icon, showing background
 * frame 1 while pressed and frame 0 when released.
 */
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.Buttons
{
	public class MyIconButton : ButtonBase
	{
		public Sprite back { get; private set; }
		public Sprite icon { get; private set; }

		public MyIconButton(SpriteResource buttonRes, SpriteResource iconRes)
		{
			back = new Sprite(buttonRes);
			addChild(back);
			icon = new Sprite(iconRes);
			addChild(icon);

			// The first frame's bounds offset is added on both sides, so the button is larger than
			// the background by a margin all around.
			size = back.size + 2.0f * buttonRes.frames[0].bounds.posVector();
			setIconAtCenter();
		}

		public MyIconButton(SpriteResource buttonRes)
		{
			// This constructor leaves icon unset, so iconFrame works only on buttons made with an
			// icon resource.
			back = new SpriteButton(buttonRes);
			addChild(back);
			size = back.size;
		}
		
		public MyIconButton(DisplayContainer parent, SpriteResource buttonRes, SpriteResource iconRes)	:	this(buttonRes, iconRes)
		{
			this.parent = parent;
		}

		public int iconFrame
		{
			get
			{
				return icon.currentFrame;
			}
			set
			{
				icon.currentFrame = value;
			}
		}
		
		private void setIconAtCenter()
		{
			Vector2 pos = 0.5f * size;
			icon.position = pos.roundToInt();
		}
		
		protected override void setPressedState()
		{
			// A single-frame background keeps frame 0 while pressed.
			if (back.totalFrames > 1)
			{
				back.currentFrame = 1;
			}
		}

		protected override void setReleasedState()
		{
			back.currentFrame = 0;
		}
	}
}
