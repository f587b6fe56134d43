namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Moves the named object to the state, running that state's actions (again, when it is
    /// already current). A state the object does not declare leaves it as it is.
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
            if ( target != null ) { target.setActiveStateByName( _state ); }
        }
    }
}
