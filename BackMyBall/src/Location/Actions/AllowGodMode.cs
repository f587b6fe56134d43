namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Lets the named object take taps while the stage is not clickable.
    /// </summary>
    public class AllowGodMode : ActionBase
    {
        public AllowGodMode( string name ) : base( name )
        {
        }

        public override void execute()
        {
            if ( target == null ) { return; }
            target.alwaysReactOnTouch = true;
        }
    }
}
