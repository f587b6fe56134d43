using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ActionLib.Display;
using ActionLib.Platforms;
using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.UserInterface.Buttons;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    public class LocTests
    {
        static readonly LevelData LEVEL = LevelData.DOG_FEAR_OF_CACTUS;

        public LocTests()
        {
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            PersistenceProvider.folder = Path.Combine(Path.GetTempPath(), "bmb-loc-" + Guid.NewGuid().ToString("N"));
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig());
            Stage.wait(1000);
            Pack.currentPack = Pack.PACK_ROOM;
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        static GameObject obj(string name)
        {
            return (GameObject)loc.engine.getComponentByName(name);
        }

        static string at(Vector2 point)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", point.X, point.Y);
        }

        /// <summary>The middle of the object's hit area, in stage pixels.</summary>
        static string on(string name)
        {
            Rectangle area = loc.hitAreaManager.getHitArea(name);
            Assert.False(area.IsEmpty, "no hit area for " + name);
            return at(loc.content.localToGlobal(new Vector2(area.Center.X, area.Center.Y)));
        }

        static string show()
        {
            var output = new StringWriter();
            TextWriter old = Stage.output;
            Stage.output = output;
            Stage.execute("show");
            Stage.output = old;
            return output.ToString();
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
            return found.OrderBy(b => b.localToGlobal().X).ToList();
        }

        static void play(Action navigate)
        {
            navigate();
            Stage.wait(3000);
        }

        [Fact]
        public void aLevelStartsReadyAndLeavesCleanly()
        {
            play(() => Navigation.playLevel(LEVEL));
            GameLocation started = loc;

            string screen = show();
            Assert.Contains("screen: LocationScreen", screen);
            Assert.Contains(Application.instance.data.messages.level, screen);
            string musicLine = screen.Split('\n').First(line => line.StartsWith("music:"));
            Assert.Contains(AppSounds.LOC_MUSIC_LIST, music => musicLine.Contains(music.path));
            Assert.Contains(AppSounds.soundSleeping.path + " (loop", screen);
            Assert.All(buttons(), button => Assert.True(button.enabled));
            Assert.True(started.engine.isRunning);
            Assert.True(started.clickable);

            play(() => Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM));

            Assert.Null(GameLocation.instance);
            Assert.False(started.engine.isRunning);
            Assert.False(started.content.isOnStage);
            Assert.DoesNotContain(AppSounds.soundSleeping.path, show());
        }

        [Fact]
        public void aTapOnAHitAreaRunsItsClickActionAndATapElsewhereDoesNothing()
        {
            play(() => Navigation.playLevel(LEVEL));
            string[] names = { Names.WARDROBE, Names.DOG, Names.BED, Names.ALIEN, Names.BOY, Names.KAKTUS, Names.LAMP, Names.BALL, Names.STAR };
            Func<string[]> states = () => names.Select(name => obj(name).currentState.name).ToArray();

            string[] before = states();
            Vector2 nowhere = Enumerable.Range(0, 64 * 48).Select(i => new Vector2(i % 64 * 16 + 8, i / 64 * 16 + 8))
                .First(p => Stage.findTouchTarget(p) == null &&
                            names.All(name => !loc.hitAreaManager.getHitArea(name).Contains(loc.content.globalToLocal(p))));
            Stage.execute("tap " + at(nowhere));
            Stage.wait(1000);
            Assert.Equal(before, states());

            Stage.execute("tap " + on(Names.KAKTUS));
            Stage.wait(1000);
            Assert.Equal(States.READY, obj(Names.KAKTUS).currentState.name);
        }

        [Fact]
        public void pauseStopsTheLevelAndResumeGoesOn()
        {
            play(() => Navigation.playLevel(LEVEL));

            Stage.execute("back");
            Assert.True(loc.engine.isPaused);
            Assert.Contains(AppSounds.soundSleeping.path + " (loop, paused", show());
            Stage.execute("tap " + on(Names.KAKTUS));
            Assert.Equal(States.INIT, obj(Names.KAKTUS).currentState.name);

            Stage.execute("back");
            Stage.wait(1000);
            Assert.False(loc.engine.isPaused);
            Assert.DoesNotContain("paused", show());
            Stage.execute("tap " + on(Names.KAKTUS));
            Stage.wait(1000);
            Assert.Equal(States.READY, obj(Names.KAKTUS).currentState.name);
        }

        [Fact]
        public void restartBuildsTheLevelAgain()
        {
            play(() => Navigation.playLevel(LEVEL));
            GameLocation first = loc;
            Stage.execute("tap " + on(Names.KAKTUS));
            Stage.wait(1000);

            MyIconButton restart = buttons().First();
            Stage.execute("tap " + at(restart.localToGlobal(restart.internalBounds.Center.ToVector2())));
            Stage.wait(3000);

            Assert.NotSame(first, loc);
            Assert.False(first.engine.isRunning);
            Assert.Equal(States.INIT, obj(Names.KAKTUS).currentState.name);
        }

        [Fact]
        public void aRecordedWalkthroughIsReplayedWithoutTheRestartButton()
        {
            play(() => Navigation.recTutorial(LEVEL));
            Stage.execute("tap " + on(Names.KAKTUS));
            Stage.wait(1000);
            play(() => Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM));

            Navigation.playTutorial(LEVEL);
            Stage.wait(100);
            Assert.Equal(States.INIT, obj(Names.KAKTUS).currentState.name);
            Assert.False(buttons().First().visible);
            Stage.wait(5000);

            Assert.Equal(States.READY, obj(Names.KAKTUS).currentState.name);
        }

        [Fact]
        public void watchingALevelNeverRecordedFails()
        {
            Exception error = Record.Exception(() => play(() => Navigation.playTutorial(LevelData.TV_AND_BALL)));

            Assert.Equal("history is empty for " + LevelData.TV_AND_BALL.id, error.Message);
        }

        [Fact]
        public void heldPanpipeHolesPlayNotesAndEachNewNoteMarksTheSlot()
        {
            play(() => Navigation.playLevel(LevelData.PACK_1_BONUS));
            Stage.execute("tap " + on(Names.TUBE));

            Stage.execute("press " + on(Names.HOLE_1));
            Stage.wait(200);
            Assert.Contains(AppSounds.soundBonusLevelDo.path + " (loop", show());
            Assert.Equal("1", loc.memorySlot);

            Stage.execute("move " + on(Names.HOLE_2));
            Stage.wait(200);
            Assert.Contains(AppSounds.soundBonusLevelRe.path + " (loop", show());
            Assert.Equal("11", loc.memorySlot);

            Stage.execute("release");
            Stage.wait(1000);
            string sounds = show();
            Assert.DoesNotContain(AppSounds.soundBonusLevelDo.path, sounds);
            Assert.DoesNotContain(AppSounds.soundBonusLevelRe.path, sounds);
        }
    }
}
