using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ActionLib.Display;
using ActionLib.Platforms;
using ActionLib.UserInterface;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    public class IslandTests : IDisposable
    {
        public IslandTests()
        {
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            PersistenceProvider.folder = Path.Combine(Path.GetTempPath(), "bmb-island-" + Guid.NewGuid().ToString("N"));
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig());
            Stage.wait(1000);
            Pack.currentPack = Pack.PACK_ISLAND;
        }

        public void Dispose()
        {
            Pack.reset();
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        static void play(LevelData level)
        {
            Navigation.playLevel(level);
            Stage.wait(3000);
        }

        static void tapAt(Vector2 point)
        {
            Stage.execute(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", point.X, point.Y));
            Stage.wait(3000);
        }

        static void tap(params string[] names)
        {
            foreach (string name in names)
            {
                Rectangle area = loc.hitAreaManager.getHitArea(name);
                tapAt(loc.content.localToGlobal(area.Center.ToVector2()));
            }
        }

        static List<MyIconButton> buttons()
        {
            var found = new List<MyIconButton>();
            var open = new Stack<DisplayObject>(new DisplayObject[] { UI.currentScreen });
            while (open.Count > 0)
            {
                DisplayObject o = open.Pop();
                if (o is MyIconButton button)
                    found.Add(button);
                if (o is DisplayContainer c)
                    foreach (DisplayObject child in c.children)
                        open.Push(child);
            }
            return found;
        }

        [Fact]
        public void theRightTapsWinAnIslandLevelAndStartTheNext()
        {
            play(LevelData.LEVEL_21);

            tap(Names.EGG, Names.BALL);
            Stage.wait(10000);

            Assert.True(LevelData.LEVEL_21.isCompleted);
            Assert.Same(LevelData.LEVEL_22, loc.levelData);
        }

        [Fact]
        public void aTapOnTheAlarmBirdLosesTheLevelAndStartsItAgain()
        {
            play(LevelData.LEVEL_25);
            GameLocation first = loc;
            int replays = LevelData.LEVEL_25.numOfReplays;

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
            play(LevelData.PACK_2_BONUS);
            List<MyIconButton> before = buttons();

            tap(Names.HORSE, Names.ELEPHANT, Names.MONKEY_1, Names.MONKEY_2);
            Assert.Equal(before.Count, buttons().Count);
            tap(Names.CRAB);

            MyIconButton skip = buttons().Except(before).Single();
            tapAt(skip.localToGlobal(skip.internalBounds.Center.ToVector2()));
            Assert.IsType<SelectLevelScreen>(UI.currentScreen);
        }

        [Fact]
        public void winningTheUfoWithEveryPackDoneShowsTheOutro()
        {
            foreach (LevelData level in Pack.PACK_ROOM.levels.Concat(Pack.PACK_ISLAND.levels).Where(level => level != LevelData.LEVEL_40))
                level.isCompleted = true;
            play(LevelData.LEVEL_40);

            tap(Names.FIREFLIES, Names.JAR, Names.BALL);
            Stage.wait(10000);

            Assert.True(LevelData.LEVEL_40.isCompleted);
            Assert.IsType<OutroScreen>(UI.currentScreen);
        }
    }
}
