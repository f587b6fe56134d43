/*
 * Sets the named object's renderer alpha directly, or tweens it through the ALPHA property; only
 * the timed form reports completion.
 */
using ActionLib.Engine.Renderers;
using ActionLib.Motion;
using ActionLib.Motion.Properties;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Sets the named object's alpha at once, or tweens it over duration ms and completes when
    /// the tween does.
    /// </summary>
    public class ChangeRenderAlpha : ActionBase
    {
        static readonly FloatProperty<MovieClipRenderer> ALPHA =
            new FloatProperty<MovieClipRenderer>( renderer => renderer.alpha, ( renderer, value ) => renderer.alpha = value );

        readonly float _alpha;
        readonly int _duration;

        public ChangeRenderAlpha( string name, float alpha = 1, int duration = 0 ) : base( name )
        {
            _alpha = alpha;
            _duration = duration;
            // A duration of zero or less makes the action sync, so it never dispatches completion.
            isAsync = duration > 0;
        }

        public override void execute()
        {
            if ( target == null )
            {
                if ( isAsync ) { distpatchComplete(); }
                return;
            }

            MovieClipRenderer renderer = target.renderer;
            // A tween already running on this renderer is dropped first, so the new value replaces
            // it and the two do not fight.
            TweenUtil.removeSelfTweens( renderer );

            if ( _duration <= 0 )
            {
                renderer.alpha = _alpha;
                return;
            }

            GameLocation location = loc;
            TweenUtil.tweenSelf( renderer, _duration, ALPHA, _alpha ).onComplete( () =>
            {
                // Compared with the captured location, so a tween ending after the level was left
                // completes nothing.
                if ( GameLocation.instance == location ) { distpatchComplete(); }
            } );
        }
    }
}
