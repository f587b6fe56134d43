// Stand-in of the in-house engine ActionLib (headless): a sprite cut in three that stretches sideways; its height is the art's.
using ActionLib.Display;
using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace ActionLib.UserInterface.Controls
{
	public class Slice3HPanel : Sprite
	{
		public Slice3HPanel(SpriteResource resource) : base(resource)
		{
		}

		public override Vector2 size
		{
			get { return base.size; }
			set { base.size = new Vector2(value.X, resource.height); }
		}
	}
}
