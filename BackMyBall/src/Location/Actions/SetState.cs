namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Moves the named object to the state, running that state's actions. An object already in
    /// that state stays as it is (levels set a state from its own chain), and a state the object
    /// does not declare leaves it as it is.
    /// </summary>
    public class SetState : ActionBase
    {
        readonly string _state;

        public SetState( string name, string state ) : base( name )
        {
            _state = state;
        }

        public override void execute()
        {
            if ( target != null && ( target.currentState == null || target.currentState.name != _state ) )
            {
                target.setActiveStateByName( _state );
            }
        }
    }
}
