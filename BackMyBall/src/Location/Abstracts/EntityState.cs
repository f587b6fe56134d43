/*
 * Holds one named state of a game object as a list of actions run in order when the state is
 * activated. Synchronous actions run back to back; an asynchronous one is started and the sequence
 * pauses until its completion event resumes it. clickAction only decides whether the state reacts
 * to touch.
 */
using BackMyBall.Location.Actions;
using ActionLib.Common.Utils;
using BackMyBall.Location;

namespace BackMyBall.Location.Abstracts
{
    public class EntityState : LocationController
    {
        int _currentActionNum;

        #region actions
        public ActionBase clickAction;
        public ActionBase[] actions =new ActionBase[0];

        public EntityState(string name, ActionBase command=null)
        {
            this.name = name;
            if ( command != null ) { this.action = command; }
        }
        #endregion

        public ActionBase action
        {
            // Setting action replaces the whole list with that single action; the constructor uses
            // it when a command is given.
            set { actions = new[] { value }; }
        }

        public void activate()
        {
            _currentActionNum = 0;
            executeNextAction();
        }



        void executeNextAction()
        {
            while ( _currentActionNum < actions.Length )
            {
                var action = actions[_currentActionNum++];

                if ( action.isAsync )
                {
                    action.completeEvent += onActionComplete;
                    action.execute();
                    break;
                }
                else
                {
                    action.execute();
                }
            }
        }

        void onActionComplete( ActionBase command )
        {
            // Unsubscribing first keeps a reused action from resuming this state twice on a later
            // activation.
            command.completeEvent -= onActionComplete;
            executeNextAction();
        }


        public bool reactOnTouch()
        {
            return clickAction != null;
        }
    }
}
