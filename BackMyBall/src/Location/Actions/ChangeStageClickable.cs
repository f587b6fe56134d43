namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Turns taps on the location on or off; objects that always react to touch still take them.
    /// </summary>
    public class ChangeStageClickable : ActionBase
    {
        readonly bool _clickable;

        public ChangeStageClickable( bool clickable )
        {
            _clickable = clickable;
        }

        public override void execute()
        {
            loc.clickable = _clickable;
        }
    }
}
