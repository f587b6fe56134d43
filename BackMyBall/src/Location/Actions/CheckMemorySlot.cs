namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// True when the last digits written to the memory slot are the expected sequence, so taps
    /// before the right sequence do not spoil it.
    /// </summary>
    public class CheckMemorySlot : BranchAction
    {
        readonly string _expected;

        public CheckMemorySlot( string expected )
        {
            _expected = expected;
        }

        protected override bool check()
        {
            return loc.memorySlot.EndsWith( _expected, System.StringComparison.Ordinal );
        }
    }
}
