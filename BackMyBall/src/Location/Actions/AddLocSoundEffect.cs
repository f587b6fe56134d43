/*
 * Action that starts a location sound for its target object: it sets the resource's default
 * volume, records the resource under the target's name in loc.addedEffects, then plays it through
 * the effects player.
 */
using ActionLib.Engine.Core;
using ActionLib.Engine.Resources;
using BackMyBall.Location;

namespace BackMyBall.Location.Actions
{
    class AddLocSoundEffect : ActionBase
    {
        SoundResource _resource;
        float _volume;

        public AddLocSoundEffect(string gObjectName, SoundResource resource, float volume = 1)
            :base(gObjectName)
        {
            _resource = resource;
            _volume = volume;
        }

        public override void execute()
        {
            _resource.defaultVolume = _volume;

            loc.addedEffects.Add( target.name, _resource );

            loc.effectsPlayer.play( _resource, -1, 0, true );
        }
    }
}
