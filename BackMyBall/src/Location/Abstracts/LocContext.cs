/*
 * Static shortcuts for location code: the running GameLocation instance, and the location width
 * and height taken from appBounds.
 */
using ActionLib.Common.Utils;
using BackMyBall.Abstracts;
using BackMyBall.Location;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Abstracts;

namespace BackMyBall.Location.Abstracts
{
    public abstract class LocContext : AppContext
    {
        public static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        public static int locWidth
        {
            get { return appBounds.Width; }
        }

        public static int locHeight
        {
            get { return appBounds.Height; }
        }
    }
}
