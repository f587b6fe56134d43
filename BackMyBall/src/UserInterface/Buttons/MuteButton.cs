/*
 * Toggles a mute flag through the supplied getter and setter, and shows an extra mute icon over
 * the base icon whenever the getter returns true. Each click writes the inverted value and then
 * re-reads it to update the icon.
 */
using System;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.Motion;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface.Buttons
{
	class MuteButton : MyIconButton
	{
		private readonly Func<bool> _getter;
		private readonly Action<bool> _setter;
		private Sprite _mutedIcon;

		public MuteButton(SpriteResource iconRes, Func<bool> getter, Action<bool> setter) 
			: base(InterfaceBundle.button_back, iconRes)
		{
			_getter = getter;
			_setter = setter;

			construct();
			refresh();
			
			clickAction += it => onClick();
		}

		private void construct()
		{
			base.addChild(_mutedIcon = new Sprite(InterfaceBundle.icon_mute));
			// Centers the mute icon in the button by also subtracting its internal bounds offset,
			// then snaps it to whole pixels.
			Vector2 pos = 0.5f * size - 0.5f * _mutedIcon.size - GeomUtil.posVector(_mutedIcon.internalBounds);
			_mutedIcon.position = GeomUtil.roundToInt(pos);
		}

		public void refresh()
		{
			_mutedIcon.visible = _getter();
		}

		private void onClick()
		{
			bool getter = _getter();
			_setter(!getter);
			refresh();
		}
	}
}
