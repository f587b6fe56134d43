// Stand-in of the in-house engine ActionLib (headless): random numbers.
using System;

namespace ActionLib.Common.Utils
{
	public static class RandomUtil
	{
		/// <summary>A random int from min to max, both included.</summary>
		public static int randomInt(int min, int max)
		{
			return Random.Shared.Next(min, max + 1);
		}
	}
}
