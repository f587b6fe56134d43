namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Draws the named object's clip above the others on its layer.
    /// </summary>
    public class RendererBringOnTop : ActionBase
    {
        public RendererBringOnTop( string name ) : base( name )
        {
        }

        public override void execute()
        {
            if ( target == null ) { return; }
            target.renderer.bringToTop();
        }
    }
}
