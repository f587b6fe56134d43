// Stand-in of the in-house engine ActionLib (headless): easing that overshoots, then settles.
namespace ActionLib.Motion.Easing
{
	public static class Back
	{
		private const float OVERSHOOT = 1.70158f;

		public static float easeOut(float ratio)
		{
			float t = ratio - 1;
			return t * t * ((OVERSHOOT + 1) * t + OVERSHOOT) + 1;
		}
	}
}
