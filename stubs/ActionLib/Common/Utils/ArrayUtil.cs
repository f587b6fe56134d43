// Stand-in of the in-house engine ActionLib (headless): array helpers.
using System;

namespace ActionLib.Common.Utils
{
	public static class ArrayUtil
	{
		/// <summary>Shuffles in place.</summary>
		public static void shuffle<T>(T[] array)
		{
			Random.Shared.Shuffle(array);
		}
	}
}
