/*
 * Picks a style setup by device type: iPad runs initPad, every other device runs initPhone.
 */
using ActionLib.Platforms;

namespace BackMyBall.UserInterface
{
	public class UIStyles
	{
		public UIStyles () { }
		
		
		
		public static void applyDeviceType()
		{
			if( AppPlatform.instance.deviceType == DeviceType.IPAD )
				initPad();
			else
				initPhone();
		}
		
		static void initPad()
		{
			
		}
		
		static void initPhone()
		{
			
		}
	}
}
