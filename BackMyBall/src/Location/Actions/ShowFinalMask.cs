using ActionLib.Display;
using BackMyBall.Bundles;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The level is decided: taps on the stage stop and the end-of-level mask plays once over the
    /// location.
    /// </summary>
    public class ShowFinalMask : ActionBase
    {
        public ShowFinalMask()
        {
        }

        public override void execute()
        {
            loc.clickable = false;
            MovieClip mask = new MovieClip( loc.maskLayer, CommonItemsBundle.mcLevelMask ) { loop = false };
            mask.play();
        }
    }
}
