// Stand-in of the in-house engine ActionLib (headless): vertical text alignment, in every spelling the game writes.
namespace ActionLib.Display
{
	public enum VAlign
	{
		TOP,
		CENTER,
		BOTTOM,
		center = CENTER,
		Middle = CENTER,
	}
}
