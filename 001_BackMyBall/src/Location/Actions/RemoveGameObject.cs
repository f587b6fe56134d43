namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Takes the named object out of the location: its clip goes and it takes no more taps.
    /// </summary>
    public class RemoveGameObject : ActionBase
    {
        public RemoveGameObject( string name ) : base( name )
        {
        }

        public override void execute()
        {
            if ( target != null ) { loc.engine.removeComponent( target ); }
        }
    }
}
