using ActionLib.Engine.Renderers;
using ActionLib.Motion;
using BackMyBall.Bundles;
using BackMyBall.Location.Abstracts;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Gives the shown star ms to be tapped: if it is still in the same state then, it plays its
    /// disappearing clip and is removed, and the star is missed. Completes either way.
    /// </summary>
    public class RemoveByTimePast : ActionBase
    {
        readonly int _duration;

        GameLocation _loc;
        GameObject _star;

        public RemoveByTimePast( int duration ) : base( Names.STAR )
        {
            _duration = duration;
            isAsync = true;
        }

        public override void execute()
        {
            if ( target == null )
            {
                distpatchComplete();
                return;
            }

            _loc = loc;
            _star = target;
            EntityState shownState = _star.currentState;

            TweenUtil.tweenSelf( this, _duration ).onComplete( () =>
            {
                if ( GameLocation.instance != _loc ) { return; }
                if ( _star.currentState != shownState )
                {
                    distpatchComplete();
                    return;
                }

                _star.disabled = true;
                _star.renderer.resource = InterfaceBundle.mcStarDisappears;
                _star.renderer.playCompleteEvent += onDisappeared;
                _star.renderer.play( false );
            } );
        }

        void onDisappeared( MovieClipRenderer renderer )
        {
            renderer.playCompleteEvent -= onDisappeared;
            if ( GameLocation.instance != _loc ) { return; }
            _loc.engine.removeComponent( _star );
            distpatchComplete();
        }
    }
}
