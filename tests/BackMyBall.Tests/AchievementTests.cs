using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ActionLib.Display;
using ActionLib.Platforms;
using ActionLib.Platforms.Android;
using ActionLib.Services.GameCenter.amazon;
using BackMyBall.Achievements;
using BackMyBall.Data;
using BackMyBall.Location;
using Com.Amazon.Ags.Api;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// The game started as the program starts it, over the Amazon adapter, and brought to the
    /// front so that it signs in; the awards are read back from the GameCircle client.
    /// </summary>
    public class AchievementTests : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "bmb-ach-" + Guid.NewGuid().ToString("N"));

        public AchievementTests()
        {
            Stage.dispose();
            AmazonGamesClient.Shutdown();
            PersistenceProvider.folder = _folder;
            GameCenterApiAmazon.initialize(new AndroidActivityBase());
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig { isGameCircleEnabled = true, isBulkyServicesEnabled = true });
            Stage.execute("resume");
            Stage.wait(1000);
        }

        public void Dispose()
        {
            Stage.execute("pause");
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            Stage.dispose();
            Pack.reset();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        static Dictionary<string, float> progress
        {
            get { return AmazonGamesClient.current.AchievementsClient.progress; }
        }

        static void tap(string name)
        {
            Rectangle area = GameLocation.instance.hitAreaManager.getHitArea(name);
            Vector2 point = GameLocation.instance.content.localToGlobal(new Vector2(area.Center.X, area.Center.Y));
            Stage.execute(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", point.X, point.Y));
            Stage.wait(3000);
        }

        [Fact]
        public void winningALevelAwardsThePacksProgress()
        {
            Navigation.playLevel(LevelData.DOG_FEAR_OF_CACTUS);
            Stage.wait(3000);
            tap(Names.KAKTUS);
            tap(Names.LAMP);
            tap(Names.BALL);

            // One of the room pack's 20 levels.
            Assert.Equal(5f, progress[AchievementsController.ACH_PACK_ROOM]);
        }

        [Fact]
        public void aDogAlarmAwardsOnce()
        {
            int alarms = 0;
            Action onAlarm = () => alarms++;
            GameLocation.dogWarningEvent.add(onAlarm);
            Navigation.playLevel(LevelData.DOG_FEAR_OF_CACTUS);
            Stage.wait(3000);

            tap(Names.DOG);
            Assert.Equal(100f, progress[AchievementsController.ACH_DOG_ALARM]);
            progress.Clear();
            tap(Names.DOG);
            GameLocation.dogWarningEvent.remove(onAlarm);

            Assert.Equal(2, alarms);
            Assert.False(progress.ContainsKey(AchievementsController.ACH_DOG_ALARM));
        }

        [Fact]
        public void theOutroAwardsTheGameComplete()
        {
            Navigation.goToOutroScreen();
            Stage.wait(1000);

            Assert.Equal(100f, progress[AchievementsController.ACH_GAME_COMPLETE]);
        }
    }
}
