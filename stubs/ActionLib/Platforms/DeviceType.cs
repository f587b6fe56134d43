// Stand-in of the in-house engine ActionLib (headless): the device families the layout tells apart.
namespace ActionLib.Platforms
{
	public enum DeviceType
	{
		IPAD,
		IPHONE4,
		IPHONE5
	}
}
