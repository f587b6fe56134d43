// Stand-in of the in-house engine ActionLib (headless): rectangle and vector helpers.
using System;
using Microsoft.Xna.Framework;

namespace ActionLib.Display.Utils
{
	public static class GeomUtil
	{
		public static Vector2 posVector(this Rectangle rect)
		{
			return new Vector2(rect.X, rect.Y);
		}

		public static Vector2 sizeVector(this Rectangle rect)
		{
			return new Vector2(rect.Width, rect.Height);
		}

		public static Vector2 roundToInt(this Vector2 v)
		{
			return new Vector2((float)Math.Round(v.X), (float)Math.Round(v.Y));
		}

		/// <summary>A rectangle at the origin with the size.</summary>
		public static Rectangle toRect(this Vector2 size)
		{
			return new Rectangle(0, 0, (int)Math.Round(size.X), (int)Math.Round(size.Y));
		}
	}
}
