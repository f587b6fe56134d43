using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ActionLib.Display;
using ActionLib.Platforms;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    /// <summary>
    /// Levels played by taps on their hit areas, over a storage folder of their own.
    /// </summary>
    public class ActLevelTests : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "bmb-act-" + Guid.NewGuid().ToString("N"));

        public ActLevelTests()
        {
            open();
        }

        public void Dispose()
        {
            close();
            Pack.reset();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>The player opens the game (again): progress comes from the storage.</summary>
        void open()
        {
            close();
            PersistenceProvider.folder = _folder;
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig());
            Stage.wait(1000);
        }

        static void close()
        {
            if (GameLocation.instance != null)
                GameLocation.disposeInstance();
            Stage.dispose();
        }

        static GameLocation loc
        {
            get { return GameLocation.instance; }
        }

        static GameObject obj(string name)
        {
            return (GameObject)loc.engine.getComponentByName(name);
        }

        static string state(string name)
        {
            return obj(name).currentState.name;
        }

        static void play(LevelData level, int waitMs = 3000)
        {
            Pack.currentPack = level.pack;
            level.pack.setLevel(level.num);
            Navigation.playLevel(level);
            Stage.wait(waitMs);
        }

        /// <summary>A tap in the middle of the object's hit area, then ms of game time.</summary>
        static void tap(string name, int waitMs = 1000)
        {
            Rectangle area = loc.hitAreaManager.getHitArea(name);
            Assert.False(area.IsEmpty, "no hit area for " + name);
            Vector2 point = loc.content.localToGlobal(new Vector2(area.Center.X, area.Center.Y));
            Stage.execute(string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", point.X, point.Y));
            Stage.wait(waitMs);
        }

        /// <summary>Level2: the cactus moved to the centre and the lamp lit send the dog away.</summary>
        static void clearTheDogsWay()
        {
            play(LevelData.DOG_FEAR_OF_CACTUS);
            tap(Names.KAKTUS, 2000);
            Assert.Equal(States.READY, state(Names.KAKTUS));
            tap(Names.LAMP);
            Assert.Equal(States.HIDE, state(Names.DOG));
        }

        [Fact]
        public void aLevelIsWonByTapsItsNextLevelEnabledAndBothSaved()
        {
            var completed = new List<LevelData>();
            Action<LevelData> onCompleted = completed.Add;
            LevelData.levelCompletedEvent.add(onCompleted);

            clearTheDogsWay();
            tap(Names.BALL, 3000);
            LevelData.levelCompletedEvent.remove(onCompleted);

            Assert.Equal(new[] { LevelData.DOG_FEAR_OF_CACTUS }, completed);
            Assert.Same(LevelData.MACHINE_ON_THE_REMOTE, loc.levelData);
            open();
            Assert.True(LevelData.DOG_FEAR_OF_CACTUS.isCompleted);
            Assert.True(LevelData.MACHINE_ON_THE_REMOTE.enabled);
        }

        [Fact]
        public void aLosingTapBuildsTheSameLevelAgain()
        {
            var failed = new List<LevelData>();
            Action<LevelData> onFailed = failed.Add;
            LevelData.levelFailedEvent.add(onFailed);
            play(LevelData.DOG_FEAR_OF_CACTUS);
            GameLocation first = loc;
            int replays = LevelData.DOG_FEAR_OF_CACTUS.numOfReplays;
            tap(Names.KAKTUS, 2000);

            tap(Names.ALIEN, 3000);
            LevelData.levelFailedEvent.remove(onFailed);

            Assert.Equal(new[] { LevelData.DOG_FEAR_OF_CACTUS }, failed);
            Assert.Equal(replays + 1, LevelData.DOG_FEAR_OF_CACTUS.numOfReplays);
            Assert.NotSame(first, loc);
            Assert.Same(LevelData.DOG_FEAR_OF_CACTUS, loc.levelData);
            Assert.Equal(States.INIT, state(Names.KAKTUS));
            Assert.False(LevelData.DOG_FEAR_OF_CACTUS.isCompleted);
        }

        [Fact]
        public void theBonusStarIsCollectedFliesToItsSlotAndIsSaved()
        {
            clearTheDogsWay();
            Assert.Equal(States.PLAY, state(Names.STAR));

            tap(Names.STAR, 300);
            Assert.Equal(States.SHOW, state(Names.STAR));
            tap(Names.STAR, 2000);

            Assert.True(loc.starTaken);
            Vector2 slot = loc.locScreen.localToGlobal(loc.locScreen.starPosition);
            Assert.True(Vector2.Distance(slot, obj(Names.STAR).renderer.clip.localToGlobal()) < 1);
            open();
            Assert.True(LevelData.DOG_FEAR_OF_CACTUS.bonusStarAchieved);
        }

        [Fact]
        public void aStarNotTappedInTimeIsMissed()
        {
            clearTheDogsWay();
            tap(Names.STAR, 2500);

            Assert.Null(loc.engine.getComponentByName(Names.STAR));
            Assert.False(LevelData.DOG_FEAR_OF_CACTUS.bonusStarAchieved);
        }

        [Fact]
        public void levelFifteensTrainTuneReleasesTheStar()
        {
            play(LevelData.CAT_AND_TRAIN, 6000);
            string[] tune = { Names.FOURTH_TRUCK, Names.FIFTH_TRUCK, Names.THIRD_TRUCK, Names.FIRST_TRUCK, Names.SECOND_TRUCK, Names.MAIN_TRUCK };

            tap(Names.MAIN_TRUCK);
            Assert.Equal(States.INIT, state(Names.STAR));
            foreach (string truck in tune)
                tap(truck);

            Assert.EndsWith("564231", loc.memorySlot);
            Assert.NotEqual(States.INIT, state(Names.STAR));
        }

        [Fact]
        public void levelThirtyEightsLakesReleaseTheStarInTheirOrderOnly()
        {
            play(LevelData.LEVEL_38, 6000);

            foreach (string lake in new[] { Names.LAKE_3, Names.LAKE_4, Names.LAKE_1, Names.LAKE_2, Names.LAKE_5 })
                tap(lake, 500);
            Assert.Equal(States.INIT, state(Names.STAR));

            foreach (string lake in new[] { Names.LAKE_4, Names.LAKE_3, Names.LAKE_1, Names.LAKE_2, Names.LAKE_5 })
                tap(lake, 500);
            Assert.EndsWith("32451", loc.memorySlot);
            Assert.NotEqual(States.INIT, state(Names.STAR));
        }

        [Fact]
        public void aChainWaitsAtAnAsyncActionAndGoesOnWhenItCompletes()
        {
            play(LevelData.DOG_FEAR_OF_CACTUS);
            GameObject bed = obj(Names.BED);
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
            Stage.wait(500);
            Assert.InRange(bed.renderer.alpha, 0.01f, 0.99f);
            Assert.Equal(States.INIT, state(Names.KAKTUS));

            Stage.wait(600);
            Assert.Equal(0, bed.renderer.alpha);
            Assert.Equal(States.READY, state(Names.KAKTUS));
        }
    }
}
