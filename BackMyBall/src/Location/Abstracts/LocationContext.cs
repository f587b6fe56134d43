/*
 * Context base giving subclasses a static shortcut, loc, to the running GameLocation instance.
 */
using ActionLib.Common.Utils;
using BackMyBall.Abstracts;
using BackMyBall.Location;

namespace BackMyBall.Location.Abstracts
{
    abstract class LocationContext : AppContext
    {
        protected static GameLocation loc
        {
            get { return GameLocation.instance; }
        }
    }
}
