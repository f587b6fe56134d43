/*
 * Base component for location logic with static helpers: LOC_WIDTH and LOC_HEIGHT copy the
 * location size from LocConstants once at type initialization, V, Vx and Vy build Vector2 values,
 * and loc, app and appData reach the running location, application and its data.
 */
using ActionLib.Common.Utils;
using ActionLib.Engine.Core;
using BackMyBall.Location;
using Microsoft.Xna.Framework;
using BackMyBall.Location.Actions;
using BackMyBall.Location.Abstracts;

namespace BackMyBall.Location.Abstracts
{
    public abstract class LocController : Component
    {
        public static readonly int LOC_WIDTH = LocConstants.locationWidth;
        public static readonly int LOC_HEIGHT = LocConstants.locationHeight;

        public static Vector2 V( float x, float y )
        {
            return new Vector2(x, y);
        }

        /// <summary>
        /// The double overloads narrow to float, so V(0.5, 2.0) works without casts but loses
        /// precision beyond float.
        /// </summary>
        public static Vector2 V( double x, double y )
        {
            return new Vector2( (float)x, (float)y );
        }

        /// <summary>
        /// Vx(x) gives (x, 0) and Vy(y) gives (0, y), for offsets along one axis.
        /// </summary>
        public static Vector2 Vx( float x )
        {
            return new Vector2( x, 0 );
        }

        public static Vector2 Vx( double x )
        {
            return new Vector2((float)x, 0 );
        }

        public static Vector2 Vy(float y)
        {
            return new Vector2(0, y);
        }

        public static Vector2 Vy(double y)
        {
            return new Vector2(0, (float)y);
        }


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
