using ActionLib.Engine.Resources;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Stops the looped effect AddLocSoundEffect started for the named object; nothing when it
    /// has none.
    /// </summary>
    public class RemoveLocSoundEffect : ActionBase
    {
        readonly string _name;

        public RemoveLocSoundEffect( string name ) : base( name )
        {
            _name = name;
        }

        public override void execute()
        {
            SoundResource resource;
            if ( loc.addedEffects.TryGetValue( _name, out resource ) )
            {
                loc.effectsPlayer.stop( resource );
                loc.addedEffects.Remove( _name );
            }
        }
    }
}
