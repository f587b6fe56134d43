/*
 * Most tests play DOG_FEAR_OF_CACTUS on a new game and check the location through show's printed
 * lines, engine flags, hit areas and object states. They cover starting and leaving a level, taps
 * off the hit areas, pause and resume through "back", restart, and a walkthrough recorded and
 * replayed on a scaled screen. They also check the error for a level never recorded and the held
 * notes of the first pack's bonus level.
 */
using System;
using System.Linq;
using ActionLib.Display;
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
            TestGame.start();
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        [Fact]
        public void aLevelStartsReadyAndLeavesCleanly()
        {
            TestGame.play(LEVEL);
            GameLocation started = loc;

            // show prints the current screen, its texts, the music line and the sounds playing.
            string screen = TestGame.show();
            Assert.Contains("screen: LocationScreen", screen);
            Assert.Contains(Application.instance.data.messages.level, screen);
            // The single music line must name one of the location tracks, and the sleeping sound
            // must be looping.
            string musicLine = screen.Split('\n').First(line => line.StartsWith("music:"));
            Assert.Contains(AppSounds.LOC_MUSIC_LIST, music => musicLine.Contains(music.path));
            Assert.Contains(AppSounds.soundSleeping.path + " (loop", screen);
            // Every visible icon button is enabled while the level runs.
            Assert.All(TestGame.visible().OfType<MyIconButton>(), button => Assert.True(button.enabled));
            Assert.True(started.engine.isRunning);
            Assert.True(started.clickable);

            Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM);
            TestGame.run("wait 3000");

            // After leaving and 3000 ms, the instance is cleared, the old engine has stopped, its
            // content is off the stage and the sleeping loop no longer plays.
            Assert.Null(GameLocation.instance);
            Assert.False(started.engine.isRunning);
            Assert.False(started.content.isOnStage);
            Assert.DoesNotContain(AppSounds.soundSleeping.path, TestGame.show());
        }

        [Fact]
        public void aTapOnAHitAreaRunsItsClickActionAndATapElsewhereDoesNothing()
        {
            TestGame.play(LEVEL);
            string[] names = { Names.WARDROBE, Names.DOG, Names.BED, Names.ALIEN, Names.BOY, Names.KAKTUS, Names.LAMP, Names.BALL, Names.STAR };
            // Takes a snapshot of all the listed objects' states, before and after the stray tap.
            Func<string[]> states = () => names.Select(TestGame.state).ToArray();

            string[] before = states();
            // Tries the centres of a 64×48 grid of 16-pixel cells covering 1024×768, e.g. i = 65
            // gives (1·16+8, 1·16+8) = (24, 24), and keeps the first point that no display object
            // takes as touch target and that no listed hit area contains in content coordinates.
            Vector2 nowhere = Enumerable.Range(0, 64 * 48).Select(i => new Vector2(i % 64 * 16 + 8, i / 64 * 16 + 8))
                .First(p => Stage.findTouchTarget(p) == null &&
                            names.All(name => !loc.hitAreaManager.getHitArea(name).Contains(loc.content.globalToLocal(p))));
            TestGame.run("tap " + TestGame.at(nowhere), "wait 1000");
            // The tap elsewhere changed no state.
            Assert.Equal(before, states());

            TestGame.tap(Names.KAKTUS, 1000);
            Assert.Equal(States.READY, TestGame.state(Names.KAKTUS));
        }

        [Fact]
        public void pauseStopsTheLevelAndResumeGoesOn()
        {
            TestGame.play(LEVEL);

            // "back" pauses the engine, and the sleeping loop is shown as paused.
            TestGame.run("back");
            Assert.True(loc.engine.isPaused);
            Assert.Contains(AppSounds.soundSleeping.path + " (loop, paused", TestGame.show());
            // A tap during the pause leaves the cactus as it was.
            TestGame.tap(Names.KAKTUS);
            Assert.Equal(States.INIT, TestGame.state(Names.KAKTUS));

            // A second "back" resumes the level, and after it a cactus tap works again.
            TestGame.run("back", "wait 1000");
            Assert.False(loc.engine.isPaused);
            Assert.DoesNotContain("paused", TestGame.show());
            TestGame.tap(Names.KAKTUS, 1000);
            Assert.Equal(States.READY, TestGame.state(Names.KAKTUS));
        }

        [Fact]
        public void restartBuildsTheLevelAgain()
        {
            TestGame.play(LEVEL);
            GameLocation first = loc;
            TestGame.tap(Names.KAKTUS, 1000);

            // The restart button is tapped by the centre of its bounds, and after 3000 ms a new
            // location stands in place of the old one, whose engine has stopped.
            TestGame.tap(TestGame.button(InterfaceBundle.icon_restart));
            TestGame.run("wait 3000");

            Assert.NotSame(first, loc);
            Assert.False(first.engine.isRunning);
            Assert.Equal(States.INIT, TestGame.state(Names.KAKTUS));
        }

        [Fact]
        public void aRecordedWalkthroughIsReplayedOnTheSameSpotsWithoutTheRestartButton()
        {
            // A high-definition screen: the root is scaled by 4 and the content shifted.
            Stage.size = new Point(4096, 3072);
            // finally restores the 1024×768 stage for the tests that follow.
            try
            {
                // The game starts after the size is set, so the stage and the recording use the
                // large screen.
                TestGame.start();
                Navigation.recTutorial(LEVEL);
                TestGame.run("wait 3000");
                // Two cactus taps 200 ms apart are recorded.
                TestGame.tap(Names.KAKTUS, 200);
                TestGame.tap(Names.KAKTUS, 1000);
                Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM);
                TestGame.run("wait 3000");

                // 100 ms into the replay nothing has been tapped yet, and the replay shows no
                // restart button.
                Navigation.playTutorial(LEVEL);
                TestGame.run("wait 100");
                Assert.Equal(States.INIT, TestGame.state(Names.KAKTUS));
                Assert.Null(TestGame.button(InterfaceBundle.icon_restart));
                int hints = 0;
                // Counts the touches the replay hints before sending them.
                loc.inputWrapper.preTouchEvent += touch => hints++;
                TestGame.run("wait 5000");

                // The replayed taps reached the cactus again on the scaled screen.
                Assert.Equal(States.READY, TestGame.state(Names.KAKTUS));
                // The second tap came less than 30 frames after the first, and is hinted too.
                Assert.Equal(2, hints);
            }
            finally
            {
                Stage.size = new Point(1024, 768);
            }
        }

        [Fact]
        public void watchingALevelNeverRecordedFails()
        {
            // Record.Exception catches the error so its message can be checked.
            Exception error = Record.Exception(() =>
            {
                Navigation.playTutorial(LevelData.TV_AND_BALL);
                TestGame.run("wait 3000");
            });

            // The message names the level id that has no recorded history.
            Assert.Equal("history is empty for " + LevelData.TV_AND_BALL.id, error.Message);
        }

        [Fact]
        public void heldPanpipeHolesPlayNotesAndEachNewNoteMarksTheSlot()
        {
            TestGame.play(LevelData.PACK_1_BONUS);
            // The tube is tapped first, before any hole is pressed.
            TestGame.tap(Names.TUBE);

            // A held press on the first hole loops its note and puts "1" in the slot.
            TestGame.run("press " + TestGame.at(Names.HOLE_1), "wait 200");
            Assert.Contains(AppSounds.soundBonusLevelDo.path + " (loop", TestGame.show());
            Assert.Equal("1", loc.memorySlot);

            // Moving to the second hole without release loops the next note and adds one
            // character, giving "11".
            TestGame.run("move " + TestGame.at(Names.HOLE_2), "wait 200");
            Assert.Contains(AppSounds.soundBonusLevelRe.path + " (loop", TestGame.show());
            Assert.Equal("11", loc.memorySlot);

            // Releasing stops both notes within 1000 ms.
            TestGame.run("release", "wait 1000");
            string sounds = TestGame.show();
            Assert.DoesNotContain(AppSounds.soundBonusLevelDo.path, sounds);
            Assert.DoesNotContain(AppSounds.soundBonusLevelRe.path, sounds);
        }
    }
}
