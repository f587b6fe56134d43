/*
 * Each test clears the Stage and the Amazon client, resets the client's counters and sets
 * GameCenterApiAmazon up on a new activity. Stage "resume" and "pause" commands then drive the
 * connection. GameCenterApi.isConnected and the initialize, release and shutdown counters show
 * what each step did.
 */
using ActionLib.Display;
using ActionLib.Platforms.Android;
using ActionLib.Services.GameCenter;
using ActionLib.Services.GameCenter.amazon;
using Com.Amazon.Ags.Api;
using Xunit;

namespace BackMyBall.Tests
{
    public class AmazonGameCenterTests
    {
        public AmazonGameCenterTests()
        {
            Stage.dispose();
            AmazonGamesClient.Shutdown();
            // The service starts out available, and every counter starts at zero, so each test
            // counts only its own calls.
            AmazonGamesClient.isServiceAvailable = true;
            AmazonGamesClient.initializeCount = AmazonGamesClient.releaseCount = AmazonGamesClient.shutdownCount = 0;
            GameCenterApiAmazon.initialize(new AndroidActivityBase());
        }

        [Fact]
        public void aResumeConnectsAndAnAwardReachesTheClient()
        {
            Stage.execute("resume");

            Assert.True(GameCenterApi.isConnected);
            GameCenterApi.awardAchievement("ACH_FIRST_LEVEL", 100);
            Assert.Equal(100f, AmazonGamesClient.current.AchievementsClient.progress["ACH_FIRST_LEVEL"]);
        }

        [Fact]
        public void aPauseReleasesTheClient()
        {
            Stage.execute("resume");
            Stage.execute("pause");

            Assert.Equal(1, AmazonGamesClient.releaseCount);
            Assert.False(GameCenterApi.isConnected);
        }

        [Fact]
        public void afterAFailedConnectionTheNextResumeShutsTheClientDownFirst()
        {
            // With the service unavailable the resume does not connect, and the client is not shut
            // down yet.
            AmazonGamesClient.isServiceAvailable = false;
            Stage.execute("resume");
            Assert.False(GameCenterApi.isConnected);
            Assert.Equal(0, AmazonGamesClient.shutdownCount);

            AmazonGamesClient.isServiceAvailable = true;
            Stage.execute("resume");

            // The next resume shuts the failed client down once and then initializes it again, so
            // initializeCount counts both attempts: 2.
            Assert.Equal(1, AmazonGamesClient.shutdownCount);
            Assert.Equal(2, AmazonGamesClient.initializeCount);
            Assert.True(GameCenterApi.isConnected);
        }

        [Fact]
        public void aSecondConnectWhileOneIsPendingStartsNothing()
        {
            GameCenterApi.connect();
            GameCenterApi.connect();
            // The second connect made while the first is still pending initializes nothing more.
            Assert.Equal(1, AmazonGamesClient.initializeCount);

            // The pending connection completes on the next stage tick.
            Stage.tick();
            Assert.True(GameCenterApi.isConnected);
        }
    }
}
