namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Appends the digits to the location's memory slot; with rewrite the slot starts over with them.
    /// </summary>
    public class WriteToMemorySlot : ActionBase
    {
        readonly string _digits;
        readonly bool _rewrite;

        public WriteToMemorySlot( string digits, bool rewrite = false )
        {
            _digits = digits;
            _rewrite = rewrite;
        }

        public override void execute()
        {
            loc.memorySlot = _rewrite ? _digits : loc.memorySlot + _digits;
        }
    }
}
