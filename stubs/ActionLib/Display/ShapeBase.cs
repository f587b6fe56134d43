// Stand-in of the in-house engine ActionLib (headless): a shape drawn by code; nothing is drawn here, so draw is never called.
namespace ActionLib.Display
{
	public abstract class ShapeBase : DisplayObject
	{
		public abstract void draw();
	}
}
