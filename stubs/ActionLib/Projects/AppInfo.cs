// Stand-in of the in-house engine ActionLib (headless): facts about the app build.
namespace ActionLib.Projects
{
	public static class AppInfo
	{
		public static string version;
	}
}
