/*
 * Stops the renderer of the action's target object; with no target it does nothing.
 */
namespace BackMyBall.Location.Actions
{
    public class StopAnimation : ActionBase
    {
        public StopAnimation( string name ) : base( name )
        {
        }

        public override void execute()
        {
            if ( target == null ) { return; }
            target.renderer.stop();
        }
    }
}
