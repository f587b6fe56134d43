using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Screens;
using Xunit;

namespace BackMyBall.Tests
{
	public class UiStoryTests
	{
		[Fact]
		public void theIntroEndsInTheFirstTutorialLevel()
		{
			UiApp.start(tutorialCompleted: false);
			UiApp.tap(UiApp.find<ActionLib.UserInterface.Controls.FrameButton>());
			Assert.IsType<IntroScreen>(UI.currentScreen);

			UiApp.run("wait 6000");
			Assert.IsType<LocationScreen>(UI.currentScreen);
			Assert.Same(Pack.TUTORIAL, Pack.currentPack);
			Assert.Equal(0, Pack.TUTORIAL.getCurrentLevelData().num);
		}

		[Fact]
		public void theOutroSkipStopsItsSoundsAndGoesToTheMainMenu()
		{
			UiApp.start();
			Navigation.goToOutroScreen();
			Assert.Contains("soundInstrumentBagpipe", UiApp.show());

			UiApp.run("wait 1000");
			UiApp.tap(UiApp.button(InterfaceBundle.icon_skip));
			Assert.IsType<MainMenuScreen>(UI.currentScreen);
			Assert.DoesNotContain("soundInstrument", UiApp.show());
		}
	}
}
