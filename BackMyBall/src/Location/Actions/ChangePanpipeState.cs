using System.Linq;
using BackMyBall.Location.Components;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Turns the bonus level's panpipe (the PanpipeSimulator AddMusicTouchAnalizator added) on or off.
    /// </summary>
    public class ChangePanpipeState : ActionBase
    {
        readonly bool _enabled;

        public ChangePanpipeState( bool enabled )
        {
            _enabled = enabled;
        }

        public override void execute()
        {
            foreach ( PanpipeSimulator panpipe in loc.engine.components.OfType<PanpipeSimulator>() )
            {
                panpipe.enabled = _enabled;
            }
        }
    }
}
