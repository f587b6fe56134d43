// Stand-in of the in-house engine ActionLib (headless): string helpers.
using System.Globalization;

namespace ActionLib.Common.Utils
{
	public static class StringUtil
	{
		/// <summary>The int the text holds (surrounding spaces allowed); throws on other text.</summary>
		public static int toInt(string text)
		{
			return int.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}
	}
}
