/*
 * Each test starts a new game, plays one of the island or bonus levels by tapping named hit areas
 * through the tap helper, and checks the win, a replay after a loss, the skip button or the outro.
 * Fixed waits after the taps let the animations and the screen changes finish before the asserts.
 */
using System.Linq;
using ActionLib.Display;
using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.UserInterface.Screens;
using Xunit;

namespace BackMyBall.Tests
{
    public class IslandTests
    {
        public IslandTests()
        {
            TestGame.start();
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        /// <summary>
        /// Each name is tapped in turn, with 3000 ms of game time after each tap so that the next
        /// tap meets the level as that step left it.
        /// </summary>
        static void tap(params string[] names)
        {
            foreach (string name in names)
                TestGame.tap(name, 3000);
        }

        [Fact]
        public void theRightTapsWinAnIslandLevelAndStartTheNext()
        {
            TestGame.play(LevelData.LEVEL_21);

            tap(Names.EGG, Names.BALL);
            // The extra 10000 ms cover the win sequence up to the start of the next level.
            Stage.wait(10000);

            Assert.True(LevelData.LEVEL_21.isCompleted);
            Assert.Same(LevelData.LEVEL_22, loc.levelData);
        }

        [Fact]
        public void aTapOnTheAlarmBirdLosesTheLevelAndStartsItAgain()
        {
            TestGame.play(LevelData.LEVEL_25);
            GameLocation first = loc;
            int replays = LevelData.LEVEL_25.numOfReplays;

            // The pelican tap loses the level, and 5000 ms let the same level be built again.
            tap(Names.PELICAN);
            Stage.wait(5000);

            Assert.NotSame(first, loc);
            Assert.Same(LevelData.LEVEL_25, loc.levelData);
            Assert.Equal(replays + 1, LevelData.LEVEL_25.numOfReplays);
            Assert.False(LevelData.LEVEL_25.isCompleted);
        }

        [Fact]
        public void theWholeBandOfBonusLevel2BringsTheSkipButton()
        {
            TestGame.play(LevelData.PACK_2_BONUS);

            tap(Names.HORSE, Names.ELEPHANT, Names.MONKEY_1, Names.MONKEY_2);
            // After four members of the band there is still no skip button; the crab's tap
            // completes the band.
            Assert.Null(TestGame.button(InterfaceBundle.icon_skip));
            tap(Names.CRAB);

            // The skip button is tapped by the centre of its bounds.
            TestGame.tap(TestGame.button(InterfaceBundle.icon_skip));
            Stage.wait(3000);
            Assert.IsType<SelectLevelScreen>(UI.currentScreen);
        }

        [Fact]
        public void winningTheUfoWithEveryPackDoneShowsTheOutro()
        {
            // Every room and island level except LEVEL_40 is marked completed, so winning LEVEL_40
            // leaves every pack done.
            foreach (LevelData level in Pack.PACK_ROOM.levels.Concat(Pack.PACK_ISLAND.levels).Where(level => level != LevelData.LEVEL_40))
                level.isCompleted = true;
            TestGame.play(LevelData.LEVEL_40);

            tap(Names.FIREFLIES, Names.JAR, Names.BALL);
            Stage.wait(10000);

            Assert.True(LevelData.LEVEL_40.isCompleted);
            Assert.IsType<OutroScreen>(UI.currentScreen);
        }
    }
}
