// Stand-in of the in-house engine ActionLib (headless): the sprite of a button's background (its pressed look is the button's job).
using ActionLib.Display;
using ActionLib.Engine.Resources;

namespace ActionLib.UserInterface.Controls
{
	public class SpriteButton : Sprite
	{
		public SpriteButton(SpriteResource resource) : base(resource)
		{
		}
	}
}
