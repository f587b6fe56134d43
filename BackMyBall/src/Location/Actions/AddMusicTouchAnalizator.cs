/*
 * Action that adds a new PanpipeSimulator component to the location engine each time it executes.
 */
using ActionLib.Engine.Core;
using BackMyBall.Location.Components;

namespace BackMyBall.Location.Actions
{
    class AddMusicTouchAnalizator : ActionBase
    {
        public AddMusicTouchAnalizator()
        {
        }

        public override void execute()
        {
            loc.engine.addComponent( new PanpipeSimulator() );
        }
    }
}
