namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// True when the named object is in the state, or in alternativeState: an object on its way
    /// back (for example a cube still playing RESET) counts as already there.
    /// </summary>
    public class CheckObjectState : BranchAction
    {
        readonly string _state;

        public string alternativeState;

        public CheckObjectState( string name, string state ) : base( name )
        {
            _state = state;
        }

        protected override bool check()
        {
            if ( target == null || target.currentState == null ) { return false; }
            string current = target.currentState.name;
            return current == _state || ( alternativeState != null && current == alternativeState );
        }
    }
}
