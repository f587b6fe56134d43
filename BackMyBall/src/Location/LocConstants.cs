namespace BackMyBall.Location
{
	public static class LocConstants
	{
		/// <summary>
		/// Size of the level art: the largest canvas (Application.maxAppSize); a smaller canvas
		/// shows its middle.
		/// </summary>
		public const int locationWidth = 1240;
		public const int locationHeight = 768;

		/// <summary>
		/// Float differences at or below this count as no change.
		/// </summary>
		public const float ZERO_EPSILON = 0.0001f;
	}
}
