/*
 * Sizes the tile from its back sprite before placing anything, so every position below is measured
 * against that size. The click handler reads clickAction on each click, so the action can be set
 * or swapped after construction, and while it is null a click does nothing. The price property
 * reads and writes the label parented to the button, so the price moves with the button.
 */
using System;
using ActionLib.Display;
using ActionLib.Display.Utils;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using BackMyBall.UserInterface.Buttons;

namespace BackMyBall.UserInterface.Controls
{
	/// <summary>
	/// A shop tile: the item icon with its count above a buy button that shows the price.
	/// </summary>
	class ShopPanelBack : ControlBase
	{
		public Action clickAction;
		public MyIconButton button { get; private set; }

		private readonly TextLabel _priceLabel;

		public ShopPanelBack(SpriteResource icon, int count, string price)
		{
			var back = new Sprite(InterfaceBundle.text_back_orange) { parent = this };
			size = back.size;

			// Centred horizontally: with a 200-wide back and a 120-wide icon, x is 0.5 × 80 = 40.
			new Sprite(icon) { parent = this, position = V(0.5f * (size.X - icon.width), 0) };
			new TextLabel(this, AppFont.FONT_50)
			{
				text = "x" + count,
				color = FontColor.ORANGE,
				shadowColor = FontColor.PURPLE,
				shadowOffset = V(2, 2),
				hAlignment = HAlign.CENTER,
				vAlignment = VAlign.CENTER,
				position = V(0.5f * size.X, icon.height + 30)
			};

			button = new MyIconButton(InterfaceBundle.spForButtonOrang) { parent = this };
			button.position = V(0.5f * (size.X - button.width), size.Y - button.height);
			UIUtil.setClickHandler(button, () =>
			{
				if (clickAction != null)
				{
					clickAction();
				}
			});
			_priceLabel = new TextLabel(button, AppFont.FONT_30)
			{
				color = FontColor.WHITE,
				hAlignment = HAlign.CENTER,
				vAlignment = VAlign.CENTER,
				position = 0.5f * button.size
			};
			this.price = price;
		}

		public string price
		{
			get { return _priceLabel.text; }
			set { _priceLabel.text = value; }
		}
	}
}
