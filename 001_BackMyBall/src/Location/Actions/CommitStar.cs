namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The bonus star is taken: it counts for the level from now on and is saved at once.
    /// </summary>
    public class CommitStar : ActionBase
    {
        public CommitStar()
        {
        }

        public override void execute()
        {
            loc.starTaken = true;
            loc.levelData.bonusStarAchieved = true;
            Application.instance.saveNow();
        }
    }
}
