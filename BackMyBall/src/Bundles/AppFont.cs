using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// The game's font at the two sizes the screens use; both draw with CommonItemsBundle.font1.
	/// </summary>
	public class AppFont : FontResource
	{
		public static readonly AppFont FONT_30 = new AppFont(30);
		public static readonly AppFont FONT_50 = new AppFont(50);

		AppFont(int size) : base(CommonItemsBundle.font1.path)
		{
			this.size = size;
		}
	}
}
