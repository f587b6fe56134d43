using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.Platforms;
using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// The tutorial and room levels played by taps on their hit areas, over a storage folder of
    /// their own.
    /// </summary>
    public class LevelsTests : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "bmb-levels-" + Guid.NewGuid().ToString("N"));

        public LevelsTests()
        {
            Stage.dispose();
            PersistenceProvider.folder = _folder;
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig());
            Stage.wait(1000);
        }

        public void Dispose()
        {
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            Stage.dispose();
            Pack.reset();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        static string state(string name)
        {
            return ((GameObject)loc.engine.getComponentByName(name)).currentState.name;
        }

        static void play(LevelData level)
        {
            Pack.currentPack = level.pack;
            level.pack.setLevel(level.num);
            Navigation.playLevel(level);
            Stage.wait(3000);
        }

        static void tap(string name, int waitMs = 2000)
        {
            Rectangle area = loc.hitAreaManager.getHitArea(name);
            Assert.False(area.IsEmpty, "no hit area for " + name);
            Vector2 point = loc.content.localToGlobal(new Vector2(area.Center.X, area.Center.Y));
            Stage.execute(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", point.X, point.Y));
            Stage.wait(waitMs);
        }

        static void waitFor(Func<bool> done, int maxMs)
        {
            for (int ms = 0; !done() && ms < maxMs; ms += 100)
                Stage.wait(100);
            Assert.True(done());
        }

        [Fact]
        public void theTutorialIsPlayedByTapsFromTheIntrosEndToPackSelection()
        {
            var solutions = new Dictionary<LevelData, string[]>
            {
                { LevelData.FIRST_STEPS, new[] { Names.BALL } },
                { LevelData.SECOND_STEPS, new[] { Names.BIG_CUBE, Names.BALL } },
                { LevelData.THIRD_STEPS, new[] { Names.BALL } },
                { LevelData.FOURTH_STEPS, new[] { Names.FISH, Names.BALL } },
            };
            Application.instance.data.tutorialCompleted = false;
            Navigation.playIntro();

            foreach (var level in solutions)
            {
                waitFor(() => loc != null && loc.levelData == level.Key, 20000);
                Stage.wait(3000);
                foreach (string name in level.Value)
                    tap(name);
            }

            waitFor(() => UI.currentScreen is SelectPackScreen, 10000);
            Assert.True(Application.instance.data.tutorialCompleted);
        }

        [Fact]
        public void theMouseSendsTheCatAwayAndTheBallIsWon()
        {
            var completed = new List<LevelData>();
            Action<LevelData> onCompleted = completed.Add;
            LevelData.levelCompletedEvent.add(onCompleted);
            play(LevelData.CAT_AND_MOUSE);

            tap(Names.MOUSE, 3000);
            Assert.Equal(States.DISABLED, state(Names.CAT));
            tap(Names.BALL, 4000);
            LevelData.levelCompletedEvent.remove(onCompleted);

            Assert.Equal(new[] { LevelData.CAT_AND_MOUSE }, completed);
        }

        [Fact]
        public void goingForTheBallPastTheSleepingCatLosesTheLevel()
        {
            var failed = new List<LevelData>();
            Action<LevelData> onFailed = failed.Add;
            LevelData.levelFailedEvent.add(onFailed);
            int catAlarms = 0;
            Action onCatAlarm = () => catAlarms++;
            GameLocation.catsWarningEvent.add(onCatAlarm);
            play(LevelData.CAT_AND_MOUSE);

            tap(Names.BALL, 4000);
            LevelData.levelFailedEvent.remove(onFailed);
            GameLocation.catsWarningEvent.remove(onCatAlarm);

            Assert.Equal(1, catAlarms);
            Assert.Equal(new[] { LevelData.CAT_AND_MOUSE }, failed);
            Assert.Equal(States.INIT, state(Names.CAT));
        }

        [Fact]
        public void everyLevelBuildsAndItsHitAreaNamesOnlyItsObjects()
        {
            // The bonus level's panpipe reads its holes from the hit area itself.
            string[] panpipeHoles = { Names.HOLE_1, Names.HOLE_2, Names.HOLE_3, Names.HOLE_4, Names.HOLE_5 };
            foreach (LevelData level in new[] { Pack.TUTORIAL, Pack.PACK_ROOM, Pack.PACK_ISLAND }.SelectMany(p => p.levels))
            {
                GameObject[] objects = level.locStartAction().getObjectList();
                Assert.DoesNotContain(null, objects);
                var hitArea = (MovieClipResource)LocResourcesHelper.getResourcesFromBundle(level.bundleAddAction(), "mcLevel" + level.resourceId + "HitArea");
                foreach (ClipChild child in hitArea.children.Where(c => !panpipeHoles.Contains(c.name)))
                    Assert.True(objects.Any(o => o.name == child.name), level.id + " has no " + child.name);
            }
        }
    }
}
