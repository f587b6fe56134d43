/*
 * Runs the given delegate at once on execute, so plain code can sit in an action chain.
 */
namespace BackMyBall.Location.Actions
{
    public class CustomAction : ActionBase
    {
        readonly System.Action _action;

        public CustomAction( System.Action action )
        {
            _action = action;
        }

        public override void execute()
        {
            _action();
        }
    }
}
