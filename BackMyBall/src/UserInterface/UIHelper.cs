using ActionLib.Display;
using ActionLib.Engine.Resources;

namespace BackMyBall.UserInterface
{
	static class UIHelper
	{
		/// <summary>
		/// Lays a scene background into the container: the main piece from the left edge, the extra
		/// piece over it flush with the right edge of the app area (it covers wide screens), and an
		/// optional top piece at the origin.
		/// </summary>
		public static void createBackground(DisplayContainer container, SpriteResource back, SpriteResource extraBack, SpriteResource extra = null)
		{
			new Sprite(back) { parent = container };
			new Sprite(extraBack) { parent = container, position = DisplayObject.V(AppContext.appWidth - extraBack.width, 0) };
			if (extra != null)
			{
				new Sprite(extra) { parent = container };
			}
		}
	}
}
