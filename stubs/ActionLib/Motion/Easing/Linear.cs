// Stand-in of the in-house engine ActionLib (headless): linear easing.
namespace ActionLib.Motion.Easing
{
	public static class Linear
	{
		public static float easeNone(float ratio)
		{
			return ratio;
		}
	}
}
