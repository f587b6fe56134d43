/*
 * Raises the named object to full alpha, waits the duration on an empty self-tween, then restores
 * the saved alpha and completes.
 */
using ActionLib.Engine.Renderers;
using ActionLib.Motion;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Shows the named object at full alpha for ms, then gives it back the alpha it had.
    /// </summary>
    public class MakeTemporaryVisible : ActionBase
    {
        readonly int _duration;

        public MakeTemporaryVisible( string name, int duration ) : base( name )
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

            MovieClipRenderer renderer = target.renderer;
            // Read before being overwritten, so the callback can restore, say, 0.3 after showing
            // 1.
            float alpha = renderer.alpha;
            renderer.alpha = 1;

            GameLocation location = loc;
            TweenUtil.tweenSelf( this, _duration ).onComplete( () =>
            {
                // If the location was left meanwhile, neither the alpha is restored nor completion
                // dispatched.
                if ( GameLocation.instance != location ) { return; }
                renderer.alpha = alpha;
                distpatchComplete();
            } );
        }
    }
}
