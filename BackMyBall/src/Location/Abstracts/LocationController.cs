/*
 * Base component for location logic, giving subclasses the location size from LocConstants, read
 * once at type initialization, and static shortcuts to the running location, the application and
 * its data.
 */
using ActionLib.Common.Utils;
using ActionLib.Engine.Core;
using BackMyBall.Location;
using BackMyBall.Location.Actions;

namespace BackMyBall.Location.Abstracts
{
    public abstract class LocationController : Component
    {
        public static readonly int LOCATION_WIDTH = LocConstants.locationWidth;
        public static readonly int LOCATION_HEIGHT = LocConstants.locationHeight;

        protected static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        protected static Application app
        {
            get { return Application.instance; }
        }

        protected static Data.AppData appData
        {
            get { return Application.instance.data; }
        }
    }
}
