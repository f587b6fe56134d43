using System.Collections.Generic;
using ActionLib.Services.GameCenter;
using BackMyBall.Data;
using BackMyBall.Location;

namespace BackMyBall.Achievements
{
    /// <summary>
    /// Turns the game's events into achievements reported to the game centre: one achievement a
    /// kind of event. A won level reports the share of its pack's regular levels completed; every
    /// other event is a one-time deed reported at 100 the first time it happens in a run.
    /// </summary>
    public static class AchievementsController
    {
        public const string ACH_TUTORIAL = "ACH_TUTORIAL";
        public const string ACH_PACK_ROOM = "ACH_PACK_ROOM";
        public const string ACH_PACK_ISLAND = "ACH_PACK_ISLAND";
        public const string ACH_FIRST_MISTAKE = "ACH_FIRST_MISTAKE";
        public const string ACH_BONUS_LEVEL = "ACH_BONUS_LEVEL";
        public const string ACH_CAT_ALARM = "ACH_CAT_ALARM";
        public const string ACH_DOG_ALARM = "ACH_DOG_ALARM";
        public const string ACH_GAME_COMPLETE = "ACH_GAME_COMPLETE";
        public const string ACH_FACEBOOK = "ACH_FACEBOOK";

        static readonly Dictionary<Pack, string> _packAchievements = new Dictionary<Pack, string>
        {
            { Pack.TUTORIAL, ACH_TUTORIAL },
            { Pack.PACK_ROOM, ACH_PACK_ROOM },
            { Pack.PACK_ISLAND, ACH_PACK_ISLAND }
        };

        static readonly HashSet<string> _awarded = new HashSet<string>();

        /// <summary>
        /// Starts a run: the one-time deeds can be awarded again. Safe to call again: the handlers
        /// are added once.
        /// </summary>
        public static void initialize()
        {
            _awarded.Clear();
            LevelData.levelCompletedEvent.remove(onLevelCompleted);
            LevelData.levelCompletedEvent.add(onLevelCompleted);
            LevelData.levelFailedEvent.remove(onLevelFailed);
            LevelData.levelFailedEvent.add(onLevelFailed);
            LevelData.bonusLevelViewedEvent.remove(onBonusLevelViewed);
            LevelData.bonusLevelViewedEvent.add(onBonusLevelViewed);
            GameLocation.catsWarningEvent.remove(onCatsWarning);
            GameLocation.catsWarningEvent.add(onCatsWarning);
            GameLocation.dogWarningEvent.remove(onDogWarning);
            GameLocation.dogWarningEvent.add(onDogWarning);
            Application.gameCompleteEvent.remove(onGameComplete);
            Application.gameCompleteEvent.add(onGameComplete);
            Application.facebookLinkClickedEvent.remove(onFacebookLinkClicked);
            Application.facebookLinkClickedEvent.add(onFacebookLinkClicked);
        }

        static void onLevelCompleted(LevelData levelData)
        {
            List<LevelData> levels = levelData.pack.levels.FindAll(it => !it.isBonusLevel);
            int completed = levels.FindAll(it => it.isCompleted).Count;
            GameCenterApi.awardAchievement(_packAchievements[levelData.pack], completed * 100 / levels.Count);
        }

        static void onLevelFailed(LevelData levelData)
        {
            awardOnce(ACH_FIRST_MISTAKE);
        }

        static void onBonusLevelViewed(LevelData levelData)
        {
            awardOnce(ACH_BONUS_LEVEL);
        }

        static void onCatsWarning()
        {
            awardOnce(ACH_CAT_ALARM);
        }

        static void onDogWarning()
        {
            awardOnce(ACH_DOG_ALARM);
        }

        static void onGameComplete()
        {
            awardOnce(ACH_GAME_COMPLETE);
        }

        static void onFacebookLinkClicked()
        {
            awardOnce(ACH_FACEBOOK);
        }

        /// <summary>
        /// A deed done while signed out is not counted, so it is awarded when next done signed in.
        /// </summary>
        static void awardOnce(string achievementId)
        {
            if (!GameCenterApi.isConnected || !_awarded.Add(achievementId))
                return;
            GameCenterApi.awardAchievement(achievementId, 100);
        }
    }
}
