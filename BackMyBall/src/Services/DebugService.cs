using System;
using ActionLib.Platforms;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Data;
using BackMyBall.UserInterface;
using BackMyBall.UserInterface.Screens;

namespace BackMyBall.Services
{
    /// <summary>
    /// Lets a developer see the layouts of other devices by switching the device type the app
    /// believes it runs on.
    /// </summary>
    public class DebugService
    {
        static readonly DeviceType[] DEVICE_TYPES = { DeviceType.IPAD, DeviceType.IPHONE4, DeviceType.IPHONE5 };

        public void changeDeviceType(DeviceType deviceType)
        {
            AppPlatform.instance.deviceType = deviceType;
            UIStyles.applyDeviceType();
            rebuildScreen();
        }

        public void setNextDeviceType()
        {
            shiftDeviceType(1);
        }

        public void setPrevDeviceType()
        {
            shiftDeviceType(-1);
        }

        void shiftDeviceType(int step)
        {
            int i = Array.IndexOf(DEVICE_TYPES, AppPlatform.instance.deviceType);
            changeDeviceType(DEVICE_TYPES[(i + step + DEVICE_TYPES.Length) % DEVICE_TYPES.Length]);
        }

        /// <summary>
        /// Screens lay themselves out when built, so a menu screen is opened anew; a level, the
        /// intro and the outro take the new layout the next time they open.
        /// </summary>
        static void rebuildScreen()
        {
            WindowBase screen = UI.currentScreen;
            if (screen is MainMenuScreen)
                Navigation.gotoMainMenu();
            else if (screen is SelectPackScreen)
                Navigation.gotoSelectPackScreen();
            else if (screen is SelectLevelScreen)
                Navigation.gotoSelectLevelScreen(Pack.currentPack);
            else if (screen is CreditsScreen)
                Navigation.goToCreditsScreen();
        }
    }
}
