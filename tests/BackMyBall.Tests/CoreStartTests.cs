/*
 * Checks the start sequence through the printed output and the current screen, where the main
 * menu's tap leads depending on tutorialCompleted, and how Application.setupSizeAndScale chooses a
 * canvas and a root scale for a screen size.
 */
using ActionLib.Display;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
    public class CoreStartTests
    {
        [Fact]
        public void theStartShowsThePreloaderWhileTheBundlesLoadThenTheMainMenuToMenuMusic()
        {
            TestGame.start();

            // output holds everything printed since the start; the preloader must appear before
            // the main menu, and the whole text is the failure message.
            string printed = TestGame.output.ToString();
            int preloader = printed.IndexOf("screen: PreloaderScreen");
            Assert.True(preloader >= 0 && printed.IndexOf("screen: MainMenuScreen") > preloader, printed);
            Assert.IsType<MainMenuScreen>(UI.currentScreen);
            Assert.All(AppBundles.persistentBundles, bundle => Assert.True(bundle.isLoaded));
            Assert.NotNull(TestGame.find<FrameButton>());
            Assert.NotNull(TestGame.button(InterfaceBundle.icon_option));
            Assert.NotNull(TestGame.button(InterfaceBundle.icon_more_games));
            Assert.NotNull(TestGame.button(InterfaceBundle.icon_game_circle));
            // show lists the music now playing.
            Assert.Contains("music: music/menu", TestGame.show());
        }

        [Fact]
        public void playGoesToTheIntroUntilTheTutorialIsCompletedThenToPackSelection()
        {
            TestGame.start();

            // With the tutorial not completed, the tap at this fixed stage point opens the intro.
            Stage.execute("tap 512 268");
            Assert.IsType<IntroScreen>(UI.currentScreen);

            TestGame.app.data.tutorialCompleted = true;
            // Going back to the main menu builds it again, so the same tap now sees the flag set.
            Navigation.gotoMainMenu();
            Stage.execute("tap 512 268");
            Assert.IsType<SelectPackScreen>(UI.currentScreen);
        }

        /// <summary>The examples of Application.setupSizeAndScale; a portrait screen is measured as landscape.</summary>
        [Theory]
        [InlineData(1920, 1080, 1239, 697, 1080f / 697)]
        [InlineData(1080, 1920, 1239, 697, 1080f / 697)]
        [InlineData(2048, 1536, 1024, 768, 2f)]
        [InlineData(1024, 768, 1024, 768, 1f)]
        public void theCanvasKeepsTheScreenShapeWithinTheAllowedSizes(int width, int height, int canvasWidth, int canvasHeight, float scale)
        {
            // The stage is rebuilt at the row's size, and finally restores the 1024×768 stage so
            // later tests see it as usual.
            Stage.dispose();
            Stage.size = new Point(width, height);
            try
            {
                Stage.initialize(DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight);
                ActionLib.Platforms.AppPlatform.createInstance();
                var app = new Application(BuildConfig.CFG_RELEASE, new AppConfig());

                app.setupSizeAndScale();

                // For 1920×1080 the canvas is 1239×697, almost the same shape (1.778 against
                // 1.778), and the root scale is 1080 / 697 ≈ 1.549; for 2048×1536 the canvas is
                // 1024×768 at scale 2.
                Assert.Equal(new Rectangle(0, 0, canvasWidth, canvasHeight), app.bounds);
                // Compared to three decimal places, since the scale is a float ratio.
                Assert.Equal(scale, Stage.root.scaleXY, 3);
            }
            finally
            {
                Stage.size = new Point(1024, 768);
                Stage.dispose();
            }
        }
    }
}
