using ActionLib.Engine.Renderers;
using ActionLib.Motion;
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

            TweenUtil.tweenSelf( target.position, FLY_DURATION, CharGoToTheBall.POSITION, point ).onComplete( () =>
            {
                if ( GameLocation.instance != location ) { return; }
                renderer.resource = InterfaceBundle.mcCandyStarInUpPanel;
                distpatchComplete();
            } );
        }
    }
}
