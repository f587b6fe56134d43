// Stand-in of the in-house engine ActionLib (headless): an empty gap in a box, as big as its size.
using ActionLib.Display;

namespace ActionLib.UserInterface.Controls
{
	public class Separator : DisplayObject
	{
		public Separator(DisplayContainer parent)
		{
			this.parent = parent;
		}
	}
}
