/*
 * Drives the debug cheat menu and the walkthrough offer panel through simulated taps on a running
 * test game. Each test starts the game, finds controls by their label text or icon, and advances
 * time with "wait" commands between taps. Results are read back from the live dialog list, the
 * visible labels and the URLs the platform records as opened.
 */
using System.Linq;
using ActionLib.Display;
using ActionLib.Platforms;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Controls;
using BackMyBall.UserInterface.Dialogs;
using Xunit;

namespace BackMyBall.Tests
{
	public class UiDialogTests
	{
		/// <summary>
		/// Finds the one button that has a child text label with exactly this text, then taps it.
		/// Cheat entries are found only by their visible wording.
		/// </summary>
		static void tapCheat(string label)
		{
			TestGame.tap(TestGame.find<ButtonBase>(b => b.children.OfType<TextLabel>().Any(l => l.text == label)));
		}

		[Fact]
		public void theMainMenuCheatsShowTheLogAndTheRatePromptOpensTheStore()
		{
			// The debug build config is used because the test expects a "cheats" button on the
			// main menu.
			TestGame.start(config: BuildConfig.CFG_DEBUG);
			ActionLib.Common.Logging.Logger.defaultLogger.error("a line for the log");

			tapCheat("cheats");
			tapCheat("debug: show log");
			var log = Assert.IsType<LogDialog>(Assert.Single(UI.dialogs));
			Assert.Contains(TestGame.visible(log).OfType<TextLabel>(), l => l.text.Contains("a line for the log"));
			// Waits before tapping the dialog's button, and waits again afterwards, before
			// checking that the dialog list is empty.
			TestGame.run("wait 500");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_no));
			TestGame.run("wait 300");
			Assert.Empty(UI.dialogs);

			tapCheat("cheats");
			tapCheat("rate");
			Assert.IsType<ConfirmDialog>(Assert.Single(UI.dialogs));
			TestGame.run("wait 500");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_yes));
			// Confirming the prompt is expected to record the store address in the platform's list
			// of opened URLs.
			Assert.Contains(ShowRateDialogCommand.STORE_URL, AppPlatform.instance.openedUrls);
		}

		[Fact]
		public void theWalkthroughPanelShowsTheOfferAndHoldsItsBuyButtonForASecond()
		{
			TestGame.start();
			TestGame.app.data.isDiscount = true;
			// With the discount flag set first, the count of 5 passed in is expected to appear as
			// "x10" next to the price.
			var panel = new BuyWalkThroughPanel(new WalkThroughStuff(5, "$0.99")) { parent = UI.currentScreen };

			var labels = TestGame.visible(panel).OfType<TextLabel>().Select(l => l.text).ToList();
			Assert.Contains("x10", labels);
			Assert.Contains("$0.99", labels);

			var buy = TestGame.find<ShopPanelBack>().button;
			TestGame.tap(buy);
			// The buy button stays disabled after a tap. A wait of 1100 ms is expected to be
			// enough for it to be enabled again.
			Assert.False(buy.enabled);
			TestGame.run("wait 1100");
			Assert.True(buy.enabled);
		}
	}
}
