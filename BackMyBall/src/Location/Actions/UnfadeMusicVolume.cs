using ActionLib.Motion;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Brings the music back to its default volume over ms; completes when it is there.
    /// </summary>
    public class UnfadeMusicVolume : ActionBase
    {
        readonly int _duration;

        public UnfadeMusicVolume( int duration )
        {
            _duration = duration;
            isAsync = true;
        }

        public override void execute()
        {
            Application.instance.music.restoreVolume( _duration );

            GameLocation location = loc;
            TweenUtil.tweenSelf( this, _duration ).onComplete( () =>
            {
                if ( GameLocation.instance == location ) { distpatchComplete(); }
            } );
        }
    }
}
