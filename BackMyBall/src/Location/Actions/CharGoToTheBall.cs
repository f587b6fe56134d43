using System.Collections.Generic;
using ActionLib.Engine.Data;
using ActionLib.Engine.Resources;
using ActionLib.Motion;
using ActionLib.Motion.Properties;
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Walks the named hero at a steady pace through the places of the level's char path, in
    /// their order in the path clip (straight to the ball when the level has no path), and
    /// completes on arrival.
    /// </summary>
    public class CharGoToTheBall : ActionBase
    {
        /// <summary>Location pixels a millisecond.</summary>
        const float WALK_SPEED = 0.2f;

        /// <summary>A game object's position as a tween property (the star's flight uses it too).</summary>
        internal static readonly Vector2Property<Position> POSITION = new Vector2Property<Position>(
            position => new Vector2( position.x, position.y ),
            ( position, value ) => { position.x = value.X; position.y = value.Y; } );

        public CharGoToTheBall( string name ) : base( name )
        {
            isAsync = true;
        }

        public override void execute()
        {
            if ( target == null )
            {
                distpatchComplete();
                return;
            }

            GameLocation location = loc;
            Vector2 from = new Vector2( target.position.x, target.position.y );
            Tween walk = null;

            foreach ( Vector2 place in getPath() )
            {
                int duration = (int)( Vector2.Distance( from, place ) / WALK_SPEED );
                walk = walk == null
                    ? TweenUtil.tweenSelf( target.position, duration, POSITION, place )
                    : walk.tween( duration, POSITION, place );
                from = place;
            }

            walk.onComplete( () =>
            {
                if ( GameLocation.instance == location ) { distpatchComplete(); }
            } );
        }

        List<Vector2> getPath()
        {
            var path = new List<Vector2>();
            MovieClipResource charPath = loc.locScreen.getCharPathRes();
            if ( charPath != null )
            {
                foreach ( ClipChild place in charPath.children )
                {
                    path.Add( new Vector2( place.bounds.X, place.bounds.Y ) );
                }
            }

            if ( path.Count == 0 ) { path.Add( loc.posManager.getPosition( Names.BALL ) ); }
            return path;
        }
    }
}
