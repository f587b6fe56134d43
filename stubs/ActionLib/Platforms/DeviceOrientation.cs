// Stand-in of the in-house engine ActionLib (headless): the orientation the app asks the device for.
namespace ActionLib.Platforms
{
	public static class DeviceOrientation
	{
		public static bool isPortrait;
	}
}
