namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// True while the named object's clip has played no more than percent of its frames.
    /// </summary>
    public class CheckAnimationProgress : BranchAction
    {
        readonly int _percent;

        public CheckAnimationProgress( string name, int percent ) : base( name )
        {
            _percent = percent;
        }

        protected override bool check()
        {
            return target != null && target.renderer.progress * 100 <= _percent;
        }
    }
}
