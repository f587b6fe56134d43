// Stand-in of the in-house engine ActionLib (headless): quadratic easing.
namespace ActionLib.Motion
{
	public static class Quad
	{
		public static float easeOut(float ratio)
		{
			return ratio * (2 - ratio);
		}
	}
}
