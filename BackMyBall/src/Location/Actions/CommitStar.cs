using BackMyBall.Data;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The bonus star is taken: it counts for the level from now on and is saved at once. A pack
    /// that this star opens plays its opening in the pack carousel.
    /// </summary>
    public class CommitStar : ActionBase
    {
        public CommitStar()
        {
        }

        public override void execute()
        {
            LevelPackRendererData next = LevelPackRendererData.packList.Find( it => it.pack != null && it.pack == loc.levelData.pack.getNextPackData() );
            bool wasLocked = next != null && !next.isUnlocked;

            loc.starTaken = true;
            loc.levelData.bonusStarAchieved = true;
            if ( wasLocked && next.isUnlocked ) { next.isShowUnlockAnim = true; }
            Application.instance.saveNow();
        }
    }
}
