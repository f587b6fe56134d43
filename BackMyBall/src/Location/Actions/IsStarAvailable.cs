namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// True while the level's bonus star can still be won: not collected before, not taken in
    /// this run, and the level is played, not recorded or replayed as a walkthrough.
    /// </summary>
    public class IsStarAvailable : BranchAction
    {
        public IsStarAvailable()
        {
        }

        protected override bool check()
        {
            return !loc.levelData.bonusStarAchieved && !loc.starTaken && loc.behavior == LocationBehavior.GAME_PLAY;
        }
    }
}
