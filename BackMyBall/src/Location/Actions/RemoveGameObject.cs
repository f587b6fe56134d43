namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Takes the named object out of the location: its clip goes and it takes no more taps. It
    /// keeps its state, which later checks of other objects still read.
    /// </summary>
    public class RemoveGameObject : ActionBase
    {
        public RemoveGameObject( string name ) : base( name )
        {
        }

        public override void execute()
        {
            if ( target != null )
            {
                target.renderer.visible = false;
                target.disabled = true;
            }
        }
    }
}
