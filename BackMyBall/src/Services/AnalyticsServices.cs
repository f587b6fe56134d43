using System.Collections.Generic;
using ActionLib.FlurryIntegration;
using BackMyBall.Data;

namespace BackMyBall.Services
{
    /// <summary>
    /// Sends the level statistics, each at most once a level in a run of the program: a win while
    /// LevelData.winStatisticIsSent is clear, a view of a bonus level while its
    /// bonusStarStatisticIsSent is clear (a bonus level has no star of its own), and the first
    /// failure of a level.
    /// </summary>
    public static class AnalyticsServices
    {
        static readonly HashSet<LevelData> _failureSent = new HashSet<LevelData>();

        /// <summary>
        /// Safe to call again: the handlers are added once.
        /// </summary>
        public static void initialize()
        {
            LevelData.levelCompletedEvent -= onLevelCompleted;
            LevelData.levelCompletedEvent += onLevelCompleted;
            LevelData.levelFailedEvent -= onLevelFailed;
            LevelData.levelFailedEvent += onLevelFailed;
            LevelData.bonusLevelViewedEvent -= onBonusLevelViewed;
            LevelData.bonusLevelViewedEvent += onBonusLevelViewed;
        }

        static void onLevelCompleted(LevelData levelData)
        {
            if (levelData.winStatisticIsSent)
                return;
            levelData.winStatisticIsSent = true;
            FlurryApi.instance.logEvent("LEVEL_COMPLETED", "LEVEL", levelData.id);
        }

        static void onLevelFailed(LevelData levelData)
        {
            if (!_failureSent.Add(levelData))
                return;
            FlurryApi.instance.logEvent("LEVEL_FAILED", "LEVEL", levelData.id);
        }

        static void onBonusLevelViewed(LevelData levelData)
        {
            if (levelData.bonusStarStatisticIsSent)
                return;
            levelData.bonusStarStatisticIsSent = true;
            FlurryApi.instance.logEvent("BONUS_LEVEL_VIEWED", "LEVEL", levelData.id);
        }
    }
}
