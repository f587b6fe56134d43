// Stand-in of the in-house engine ActionLib (headless): number helpers.
using System;

namespace ActionLib.Common.Utils
{
	public static class MathUtil
	{
		/// <summary>Rounds to the nearest int, halves away from zero.</summary>
		public static int roundToInt(double value)
		{
			return (int)Math.Round(value, MidpointRounding.AwayFromZero);
		}
	}
}
