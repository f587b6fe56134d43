using ActionLib.Engine.Data;
using ActionLib.Engine.Renderers;
using ActionLib.Motion;
using ActionLib.Motion.Properties;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Flies the named object (the star) to the star slot beside the level number
    /// (LocationScreen.starPosition), where it stays as the slot's star; completes on arrival.
    /// </summary>
    public class MoveStarToPoint : ActionBase
    {
        const int FLY_DURATION = 1000;

        static readonly Vector2Property<Position> POSITION = new Vector2Property<Position>(
            position => new Vector2( position.x, position.y ),
            ( position, value ) => { position.x = value.X; position.y = value.Y; } );

        public MoveStarToPoint( string name ) : base( name )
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
            MovieClipRenderer renderer = target.renderer;
            renderer.bringToTop();

            Vector2 slot = location.locScreen.localToGlobal( location.locScreen.starPosition );
            Vector2 point = renderer.layer.globalToLocal( slot );

            TweenUtil.tweenSelf( target.position, FLY_DURATION, POSITION, point ).onComplete( () =>
            {
                if ( GameLocation.instance != location ) { return; }
                renderer.resource = InterfaceBundle.mcCandyStarInUpPanel;
                distpatchComplete();
            } );
        }
    }
}
