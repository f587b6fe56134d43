using System;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace BackMyBall.UserInterface
{
	/// <summary>
	/// Full-screen menu background: the sprite scaled to cover the app area and centred, tinted by
	/// the background layer's colour, with a decor layer above it for the screen's furniture.
	/// </summary>
	class UIBackground : DisplayContainer
	{
		public ColorLayer backgroundLayer { get; private set; }
		public DisplayContainer decorLayer { get; private set; }

		public UIBackground(SpriteResource back)
		{
			backgroundLayer = new ColorLayer { parent = this };
			var sprite = new Sprite(back) { parent = backgroundLayer };
			// Uniform scale so the art keeps its proportions; the overflow on the longer side is
			// split between both edges.
			float scale = Math.Max(AppContext.appWidth / back.width, AppContext.appHeight / back.height);
			sprite.scaleXY = scale;
			sprite.position = V(0.5f * (AppContext.appWidth - scale * back.width), 0.5f * (AppContext.appHeight - scale * back.height));

			decorLayer = new DisplayContainer(this);
		}

		public class ColorLayer : DisplayContainer
		{
			/// <summary>Multiplies the colours of the layer's content; white leaves them as drawn.</summary>
			public Color color = Color.White;
		}
	}
}
