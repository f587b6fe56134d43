// Stand-in of the in-house engine ActionLib (headless): horizontal text alignment, in every spelling the game writes.
namespace ActionLib.Display
{
	public enum HAlign
	{
		LEFT,
		CENTER,
		RIGHT,
		Left = LEFT,
		Center = CENTER,
		center = CENTER,
		Right = RIGHT,
	}
}
