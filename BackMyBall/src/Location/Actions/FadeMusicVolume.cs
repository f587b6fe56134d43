using ActionLib.Motion;
using ActionLib.Motion.Properties;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Fades the music out over ms, so a level's sound puzzle can be heard; completes with the
    /// fade. UnfadeMusicVolume, or leaving the location, brings it back, and a fade still running
    /// then stops touching the volume.
    /// </summary>
    public class FadeMusicVolume : ActionBase
    {
        static readonly FloatProperty<FadeMusicVolume> LEVEL =
            new FloatProperty<FadeMusicVolume>( action => action._level, ( action, value ) => action.applyLevel( value ) );

        readonly int _duration;

        GameLocation _loc;
        float _startVolume;
        float _level;

        public FadeMusicVolume( int duration )
        {
            _duration = duration;
            isAsync = true;
        }

        public override void execute()
        {
            _loc = loc;
            _startVolume = Application.instance.music.volume;
            _level = 1;
            TweenUtil.removeSelfTweens( this );
            TweenUtil.tweenSelf( this, _duration, LEVEL, 0f ).onComplete( () =>
            {
                if ( GameLocation.instance == _loc ) { distpatchComplete(); }
            } );
        }

        void applyLevel( float level )
        {
            _level = level;
            if ( GameLocation.instance == _loc ) { Application.instance.music.volume = _startVolume * level; }
        }
    }
}
