using ActionLib.Platforms;
using Microsoft.Xna.Framework;

namespace BackMyBall
{
    /// <summary>
    /// Shortcuts to the app and its logical canvas. Everything is read live, so a new canvas size
    /// or device type shows in the next screen that is built.
    /// </summary>
    public class AppContext
    {
        public static Application app
        {
            get { return Application.instance; }
        }

        public static Rectangle appBounds
        {
            get { return app.bounds; }
        }

        public static int appWidth
        {
            get { return appBounds.Width; }
        }

        public static int appHeight
        {
            get { return appBounds.Height; }
        }

        public static float appHalfWidth
        {
            get { return 0.5f * appWidth; }
        }

        public static float appHalfHeight
        {
            get { return 0.5f * appHeight; }
        }

        /// <summary>
        /// Half of what the largest canvas (the size of the location art) exceeds this canvas by,
        /// so content drawn for the largest canvas and moved by -delta stays centred. A 1024x768
        /// canvas gives (108, 0).
        /// </summary>
        public static float deltaX
        {
            get { return 0.5f * (Application.maxAppSize.X - appWidth); }
        }

        public static float deltaY
        {
            get { return 0.5f * (Application.maxAppSize.Y - appHeight); }
        }

        public static Vector2 appContentDelta
        {
            get { return new Vector2(deltaX, deltaY); }
        }

        public static bool isPad
        {
            get { return AppPlatform.instance.deviceType == DeviceType.IPAD; }
        }

        public static bool isPhone4
        {
            get { return AppPlatform.instance.deviceType == DeviceType.IPHONE4; }
        }
    }
}
