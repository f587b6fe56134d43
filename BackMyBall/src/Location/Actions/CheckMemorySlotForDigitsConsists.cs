using System.Linq;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// True when every one of the digits has been written to the memory slot, in any order.
    /// </summary>
    public class CheckMemorySlotForDigitsConsists : BranchAction
    {
        readonly int[] _digits;

        public CheckMemorySlotForDigitsConsists( int[] digits )
        {
            _digits = digits;
        }

        protected override bool check()
        {
            return _digits.All( digit => loc.memorySlot.Contains( digit.ToString() ) );
        }
    }
}
