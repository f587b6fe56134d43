/*
 * Plays the outro and checks, through the names in the game's show output, that its instrument
 * sounds start and stop. After a second of play, the game-complete achievement must be at 100 in
 * the test achievements client. Skipping must return to the main menu with no instrument sound
 * left.
 */
using ActionLib.UserInterface;
using BackMyBall.Achievements;
using BackMyBall.Bundles;
using BackMyBall.UserInterface.Screens;
using Com.Amazon.Ags.Api;
using Xunit;

namespace BackMyBall.Tests
{
	public class UiStoryTests
	{
		[Fact]
		public void theOutroAwardsTheGameCompleteAndItsSkipStopsItsSoundsAndGoesToTheMainMenu()
		{
			TestGame.start();
			Navigation.goToOutroScreen();
			Assert.Contains("soundInstrumentBagpipe", TestGame.show());

			TestGame.run("wait 1000");
			Assert.Equal(100f, AmazonGamesClient.current.AchievementsClient.progress[AchievementsController.ACH_GAME_COMPLETE]);
			TestGame.tap(TestGame.button(InterfaceBundle.icon_skip));
			Assert.IsType<MainMenuScreen>(UI.currentScreen);
			Assert.DoesNotContain("soundInstrument", TestGame.show());
		}
	}
}
