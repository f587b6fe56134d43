/*
 * Plays the tutorial and room levels through taps on their hit areas and checks where each one
 * ends. Each test starts on a new game, opens a level with TestGame.play and taps names with a
 * wait after each. Handlers on the static game events are added before play and removed before any
 * assert, so a failing assert cannot leave them attached for later tests. The last test only
 * builds every level and compares its hit-area children with its object names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.UserInterface.Screens;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// The tutorial and room levels played by taps on their hit areas, over a storage folder of
    /// their own.
    /// </summary>
    public class LevelsTests
    {
        /// <summary>
        /// xUnit builds the class anew for each test, so every test gets its own game and storage
        /// folder.
        /// </summary>
        public LevelsTests()
        {
            TestGame.start();
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        /// <summary>
        /// Checks done before each 100 ms step of game time and stops when it holds or maxMs is
        /// reached; maxMs 20000 allows up to 200 steps. The final assert fails the test if done
        /// still does not hold.
        /// </summary>
        static void waitFor(Func<bool> done, int maxMs)
        {
            for (int ms = 0; !done() && ms < maxMs; ms += 100)
                Stage.wait(100);
            Assert.True(done());
        }

        [Fact]
        public void theTutorialIsPlayedByTapsFromTheIntrosSkipToPackSelection()
        {
            // The hit-area names that solve each tutorial level, in the order they are tapped.
            var solutions = new Dictionary<LevelData, string[]>
            {
                { LevelData.FIRST_STEPS, new[] { Names.BALL } },
                { LevelData.SECOND_STEPS, new[] { Names.BIG_CUBE, Names.BALL } },
                { LevelData.THIRD_STEPS, new[] { Names.BALL } },
                { LevelData.FOURTH_STEPS, new[] { Names.FISH, Names.BALL } },
            };
            Navigation.playIntro();
            Assert.IsType<IntroScreen>(UI.currentScreen);
            // Skipping the intro must lead straight to the first tutorial level.
            TestGame.tap(TestGame.button(InterfaceBundle.icon_skip));

            foreach (var level in solutions)
            {
                // No call opens the next level; the game moves on by itself after each win, so the
                // loop waits up to 20 s for it.
                waitFor(() => loc != null && loc.levelData == level.Key, 20000);
                Stage.wait(3000);
                foreach (string name in level.Value)
                    TestGame.tap(name, 2000);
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
            TestGame.play(LevelData.CAT_AND_MOUSE);

            TestGame.tap(Names.MOUSE, 3000);
            // The mouse tap must disable the cat before the ball is tapped.
            Assert.Equal(States.DISABLED, TestGame.state(Names.CAT));
            TestGame.tap(Names.BALL, 4000);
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
            TestGame.play(LevelData.CAT_AND_MOUSE);

            // With the cat untouched, tapping the ball raises one cat alarm and fails the level,
            // and the cat stays in its starting state.
            TestGame.tap(Names.BALL, 4000);
            LevelData.levelFailedEvent.remove(onFailed);
            GameLocation.catsWarningEvent.remove(onCatAlarm);

            Assert.Equal(1, catAlarms);
            Assert.Equal(new[] { LevelData.CAT_AND_MOUSE }, failed);
            Assert.Equal(States.INIT, TestGame.state(Names.CAT));
        }

        [Fact]
        public void theBasketFallsTheWrongWayWithoutTheTableAndTheRightWayAfterIt()
        {
            var fallenAtAlarm = new List<MovieClipResource>();
            // Records the basket's animation at each cat alarm; the test expects exactly one
            // alarm, from the fall before the table is tapped.
            Action onCatAlarm = () => fallenAtAlarm.Add(TestGame.obj(Names.BASKET).renderer.resource);
            GameLocation.catsWarningEvent.add(onCatAlarm);
            TestGame.play(LevelData.TV_AND_BALL);

            TestGame.tap(Names.PUMP, 2000);
            TestGame.tap(Names.BASKET, 3000);
            // After the table, the second pump and basket taps give the right fall and disable the
            // basket.
            TestGame.tap(Names.TABLE, 1000);
            TestGame.tap(Names.PUMP, 2000);
            TestGame.tap(Names.BASKET, 1000);
            GameLocation.catsWarningEvent.remove(onCatAlarm);

            Assert.Equal(new[] { Level7Bundle.mcWrongBallFall }, fallenAtAlarm);
            Assert.Equal(States.DISABLED, TestGame.state(Names.BASKET));
            Assert.Same(Level7Bundle.mcBallRightFall, TestGame.obj(Names.BASKET).renderer.resource);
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
                // The hit area's name comes from the level's resource id; an id of 7 gives
                // mcLevel7HitArea.
                var hitArea = (MovieClipResource)LocResourcesHelper.getResourcesFromBundle(level.bundleAddAction(), "mcLevel" + level.resourceId + "HitArea");
                // The failure message names the level and the hit-area child without a matching
                // object.
                foreach (ClipChild child in hitArea.children.Where(c => !panpipeHoles.Contains(c.name)))
                    Assert.True(objects.Any(o => o.name == child.name), level.id + " has no " + child.name);
            }
        }
    }
}
