using ActionLib.Engine.Resources;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Plays the effect once on the location's player, at volume (which, as in AddLocSoundEffect,
    /// becomes the resource's default volume).
    /// </summary>
    public class PlaySound : ActionBase
    {
        readonly SoundResource _resource;
        readonly float _volume;

        public PlaySound( SoundResource resource, float volume = 1 )
        {
            _resource = resource;
            _volume = volume;
        }

        public override void execute()
        {
            _resource.defaultVolume = _volume;
            loc.effectsPlayer.play( _resource );
        }
    }
}
