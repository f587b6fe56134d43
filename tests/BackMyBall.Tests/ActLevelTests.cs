/*
 * Each test starts a new game on a storage folder of its own, opens a level with TestGame.play and
 * taps named hit areas, with game time passing after each tap. It then reads object states,
 * GameLocation fields and the level data. Starting again over the same folder checks what the game
 * saved. Handlers on the static level events are removed right after the taps, because the events
 * outlive the test and would otherwise collect from later tests in the process.
 */
using System;
using System.Collections.Generic;
using BackMyBall.Achievements;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using Com.Amazon.Ags.Api;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// Levels played by taps on their hit areas, over a storage folder of their own.
    /// </summary>
    public class ActLevelTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts its own game and gets a
        /// new folder; the folder is kept so a later start(folder:) reopens the same storage.
        /// </summary>
        readonly string _folder = TestGame.start();

        /// <summary>
        /// Reads GameLocation.instance on every use, so after a replay or a won level it returns
        /// the new location, not the one the test began with.
        /// </summary>
        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        /// <summary>Level2: the cactus moved to the centre and the lamp lit send the dog away.</summary>
        static void clearTheDogsWay()
        {
            TestGame.play(LevelData.DOG_FEAR_OF_CACTUS);
            // The 2000 ms let the cactus finish its move before the lamp is tapped; each state is
            // asserted at once so a failure shows which step went wrong.
            TestGame.tap(Names.KAKTUS, 2000);
            Assert.Equal(States.READY, TestGame.state(Names.KAKTUS));
            TestGame.tap(Names.LAMP, 1000);
            Assert.Equal(States.HIDE, TestGame.state(Names.DOG));
        }

        /// <summary>Signed in to GameCircle, the win also awards the room pack's progress.</summary>
        [Fact]
        public void aLevelIsWonByTapsItsNextLevelEnabledBothSavedAndThePacksProgressAwarded()
        {
            // Collects every level the static levelCompletedEvent reports during the taps.
            var completed = new List<LevelData>();
            Action<LevelData> onCompleted = completed.Add;
            LevelData.levelCompletedEvent.add(onCompleted);

            clearTheDogsWay();
            TestGame.tap(Names.BALL, 3000);
            LevelData.levelCompletedEvent.remove(onCompleted);

            // Exactly one entry, so the win is reported once even though several taps ran.
            Assert.Equal(new[] { LevelData.DOG_FEAR_OF_CACTUS }, completed);
            // After the win the location already holds the next level.
            Assert.Same(LevelData.MACHINE_ON_THE_REMOTE, loc.levelData);
            // One of the room pack's 20 levels.
            Assert.Equal(5f, AmazonGamesClient.current.AchievementsClient.progress[AchievementsController.ACH_PACK_ROOM]);
            // Starting again over the same folder builds the data from storage, so these asserts
            // check what was saved, not what stayed in memory.
            TestGame.start(folder: _folder);
            Assert.True(LevelData.DOG_FEAR_OF_CACTUS.isCompleted && LevelData.DOG_FEAR_OF_CACTUS.isStarted);
            Assert.True(LevelData.MACHINE_ON_THE_REMOTE.enabled);
        }

        [Fact]
        public void aLosingTapBuildsTheSameLevelAgain()
        {
            var failed = new List<LevelData>();
            Action<LevelData> onFailed = failed.Add;
            LevelData.levelFailedEvent.add(onFailed);
            TestGame.play(LevelData.DOG_FEAR_OF_CACTUS);
            // Kept to show that a loss builds a new GameLocation rather than resetting this one.
            GameLocation first = loc;
            int replays = LevelData.DOG_FEAR_OF_CACTUS.numOfReplays;
            // The cactus is moved first so that the INIT check further down shows that the rebuilt
            // level starts from scratch.
            TestGame.tap(Names.KAKTUS, 2000);

            TestGame.tap(Names.ALIEN, 3000);
            LevelData.levelFailedEvent.remove(onFailed);

            Assert.Equal(new[] { LevelData.DOG_FEAR_OF_CACTUS }, failed);
            // numOfReplays grows by exactly one for the single loss.
            Assert.Equal(replays + 1, LevelData.DOG_FEAR_OF_CACTUS.numOfReplays);
            Assert.NotSame(first, loc);
            Assert.Same(LevelData.DOG_FEAR_OF_CACTUS, loc.levelData);
            Assert.Equal(States.INIT, TestGame.state(Names.KAKTUS));
            Assert.False(LevelData.DOG_FEAR_OF_CACTUS.isCompleted);
        }

        [Fact]
        public void theBonusStarIsCollectedFliesToItsSlotAndIsSaved()
        {
            clearTheDogsWay();
            // With the dog gone the star is out and in PLAY.
            Assert.Equal(States.PLAY, TestGame.state(Names.STAR));

            // The first tap only brings the star to SHOW; the second tap, followed by 2000 ms,
            // collects it and lets it fly to its slot.
            TestGame.tap(Names.STAR, 300);
            Assert.Equal(States.SHOW, TestGame.state(Names.STAR));
            TestGame.tap(Names.STAR, 2000);

            Assert.True(loc.starTaken);
            // The slot is given in locScreen's local space, so it is turned into stage coordinates
            // and compared with the star clip's stage position within one pixel.
            Vector2 slot = loc.locScreen.localToGlobal(loc.locScreen.starPosition);
            Assert.True(Vector2.Distance(slot, TestGame.obj(Names.STAR).renderer.clip.localToGlobal()) < 1);
            TestGame.start(folder: _folder);
            Assert.True(LevelData.DOG_FEAR_OF_CACTUS.bonusStarAchieved);
        }

        [Fact]
        public void aStarNotTappedInTimeIsMissed()
        {
            clearTheDogsWay();
            // A single tap only brings the star to SHOW, as in the test above; with no second tap
            // during the 2500 ms after it, the star leaves the engine and nothing is saved.
            TestGame.tap(Names.STAR, 2500);

            Assert.Null(loc.engine.getComponentByName(Names.STAR));
            Assert.False(LevelData.DOG_FEAR_OF_CACTUS.bonusStarAchieved);
        }

        [Fact]
        public void levelFifteensTrainTuneReleasesTheStar()
        {
            // 6000 ms rather than the default 3000 before the first tap.
            TestGame.play(LevelData.CAT_AND_TRAIN, 6000);
            string[] tune = { Names.FOURTH_TRUCK, Names.FIFTH_TRUCK, Names.THIRD_TRUCK, Names.FIRST_TRUCK, Names.SECOND_TRUCK, Names.MAIN_TRUCK };

            // A lone main-truck tap does not release the star.
            TestGame.tap(Names.MAIN_TRUCK, 1000);
            Assert.Equal(States.INIT, TestGame.state(Names.STAR));
            foreach (string truck in tune)
                TestGame.tap(truck, 1000);

            // EndsWith, because the lone tap above also left its mark; the six digits follow the
            // tune one for one, so MAIN_TRUCK, tapped last, gives the final 1.
            Assert.EndsWith("564231", loc.memorySlot);
            Assert.NotEqual(States.INIT, TestGame.state(Names.STAR));
        }

        [Fact]
        public void levelThirtyEightsLakesReleaseTheStarInTheirOrderOnly()
        {
            TestGame.play(LevelData.LEVEL_38, 6000);

            // The same lakes with the first two swapped leave the star where it was.
            foreach (string lake in new[] { Names.LAKE_3, Names.LAKE_4, Names.LAKE_1, Names.LAKE_2, Names.LAKE_5 })
                TestGame.tap(lake, 500);
            Assert.Equal(States.INIT, TestGame.state(Names.STAR));

            foreach (string lake in new[] { Names.LAKE_4, Names.LAKE_3, Names.LAKE_1, Names.LAKE_2, Names.LAKE_5 })
                TestGame.tap(lake, 500);
            // EndsWith, because the marks of the wrong sequence come before those of the right
            // one.
            Assert.EndsWith("32451", loc.memorySlot);
            Assert.NotEqual(States.INIT, TestGame.state(Names.STAR));
        }

        /// <summary>Level14: a full bath sets FULL again from FULL's own chain while it waits for the soap.</summary>
        [Fact]
        public void aStateSetAgainFromItsOwnChainIsLeftAsItIs()
        {
            TestGame.play(LevelData.DOG_IN_THE_BUBBLE);
            TestGame.tap(Names.BATH, 3000);
            // After 3000 ms the bath is still FULL, and the chain that set it again has not moved
            // it on.
            Assert.Equal(States.FULL, TestGame.state(Names.BATH));

            // The soap still moves the bath on, so setting FULL again did not block its chain.
            TestGame.tap(Names.SOAP, 3000);
            Assert.Equal(States.HAS_BUBBLES, TestGame.state(Names.BATH));
        }

        /// <summary>Level20: the lamp reads the state of the candy the level has already removed.</summary>
        [Fact]
        public void aRemovedObjectKeepsTheStateOthersCheck()
        {
            TestGame.play(LevelData.CANDY_IN_THE_AQUARIUM);
            foreach (string name in new[] { Names.SWITCH, Names.CHANDELIER, Names.CANDY, Names.LAMP })
                TestGame.tap(name, 2500);
            // The candy is no longer drawn, yet the ball tap below still wins, because the lamp
            // reads the candy's last state.
            Assert.False(TestGame.obj(Names.CANDY).renderer.visible);

            TestGame.tap(Names.BALL, 4000);
            Assert.True(LevelData.CANDY_IN_THE_AQUARIUM.isCompleted);
        }

        [Fact]
        public void aChainWaitsAtAnAsyncActionAndGoesOnWhenItCompletes()
        {
            TestGame.play(LevelData.DOG_FEAR_OF_CACTUS);
            // The bed's states are replaced with one new state whose chain fades the bed out over
            // 1000 ms and only then sets the cactus.
            GameObject bed = TestGame.obj(Names.BED);
            bed.states = new[]
            {
                new EntityState("fade")
                {
                    actions = new ActionBase[]
                    {
                        new ChangeRenderAlpha(Names.BED, 0, 1000),
                        new SetState(Names.KAKTUS, States.READY)
                    }
                }
            };

            bed.setActiveStateByName("fade");
            TestGame.run("wait 500");
            // Halfway through the fade, alpha lies strictly between 0 and 1 and the SetState has
            // not run yet.
            Assert.InRange(bed.renderer.alpha, 0.01f, 0.99f);
            Assert.Equal(States.INIT, TestGame.state(Names.KAKTUS));

            // 500 + 600 = 1100 ms is more than the fade's 1000 ms, so the fade has ended and the
            // chain has gone on to SetState.
            TestGame.run("wait 600");
            Assert.Equal(0, bed.renderer.alpha);
            Assert.Equal(States.READY, TestGame.state(Names.KAKTUS));
        }
    }
}
