namespace BackMyBall.Data
{
    /// <summary>
    /// A shop offer of walkthroughs: a number of them for a price.
    /// </summary>
    public class WalkThroughStuff
    {
        readonly int _stuffCount;

        public readonly string priceString;

        public WalkThroughStuff(int stuffCount, string priceString)
        {
            _stuffCount = stuffCount;
            this.priceString = priceString;
        }

        /// <summary>
        /// Twice the count while the discount (AppData.isDiscount) is on.
        /// </summary>
        public int stuffCountWithDiscount
        {
            get { return Application.instance.data.isDiscount ? 2 * _stuffCount : _stuffCount; }
        }
    }
}
