using System;
using System.Collections.Generic;
using BackMyBall.Achievements;
using BackMyBall.Data;
using BackMyBall.Location;
using Com.Amazon.Ags.Api;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// The game signs in as its start resumes the activity; the awards are read back from the
    /// GameCircle client. The pack award is checked with the win in ActLevelTests, the outro's
    /// with its skip in UiStoryTests.
    /// </summary>
    public class AchievementTests
    {
        public AchievementTests()
        {
            TestGame.start();
        }

        static Dictionary<string, float> progress
        {
            get { return AmazonGamesClient.current.AchievementsClient.progress; }
        }

        [Fact]
        public void aDogAlarmAwardsOnce()
        {
            int alarms = 0;
            Action onAlarm = () => alarms++;
            GameLocation.dogWarningEvent.add(onAlarm);
            TestGame.play(LevelData.DOG_FEAR_OF_CACTUS);

            TestGame.tap(Names.DOG, 3000);
            Assert.Equal(100f, progress[AchievementsController.ACH_DOG_ALARM]);
            progress.Clear();
            TestGame.tap(Names.DOG, 3000);
            GameLocation.dogWarningEvent.remove(onAlarm);

            Assert.Equal(2, alarms);
            Assert.False(progress.ContainsKey(AchievementsController.ACH_DOG_ALARM));
        }
    }
}
