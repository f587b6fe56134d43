/*
 * Exercises the main menu's option chain, the mute and language buttons, the progress reset and
 * the credits screen by tapping icons on a running game. Each test opens the options with the same
 * tap-and-wait helper, then checks the app's settings, the dialog list or the current screen. The
 * mute test restarts the game on the same data folder to show that its settings were written to
 * disk.
 */
using System.Linq;
using ActionLib.Display;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.UserInterface.Buttons;
using BackMyBall.UserInterface.Dialogs;
using BackMyBall.UserInterface.Screens;
using Xunit;

namespace BackMyBall.Tests
{
	public class UiMenuTests
	{
		/// <summary>
		/// Waits 500 ms after tapping so the unfolded option buttons can be found and inspected.
		/// </summary>
		static void openOptions()
		{
			TestGame.tap(TestGame.button(InterfaceBundle.icon_option));
			TestGame.run("wait 500");
		}

		[Fact]
		public void theOptionsButtonUnfoldsTheChainAndTheMenuKeyFoldsIt()
		{
			TestGame.start();
			// The reset icon is only expected to exist while the option chain is unfolded.
			Assert.Null(TestGame.button(InterfaceBundle.icon_reset));

			openOptions();
			foreach (var icon in new[] { InterfaceBundle.icon_reset, InterfaceBundle.icon_info, InterfaceBundle.icon_languages,
				InterfaceBundle.icon_intro, InterfaceBundle.icon_music, InterfaceBundle.icon_sound, InterfaceBundle.icon_facebook })
				Assert.Equal(1f, TestGame.button(icon).scaleXY);

			// The "menu" key command folds the chain again. The Facebook button disappears, and
			// the option button itself stays.
			TestGame.run("menu", "wait 500");
			Assert.Null(TestGame.button(InterfaceBundle.icon_facebook));
			Assert.NotNull(TestGame.button(InterfaceBundle.icon_option));
		}

		[Fact]
		public void muteButtonsSwitchTheSoundShowTheIconAndTheTipOnceAndAreSaved()
		{
			string folder = TestGame.start();
			openOptions();
			var music = TestGame.button(InterfaceBundle.icon_music);

			TestGame.tap(music);
			Assert.True(TestGame.app.musicMuted);
			// The mute state is shown as a mute-icon sprite parented directly to the music button.
			Assert.NotNull(TestGame.find<Sprite>(s => s.resource == InterfaceBundle.icon_mute && s.parent == music));
			Assert.IsType<InfoDialog>(Assert.Single(UI.dialogs));

			TestGame.run("wait 500");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_yes));
			TestGame.run("wait 300");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_sound));
			Assert.True(TestGame.app.effectsMuted);
			// The sound warning appears only on the first mute. Muting effects afterwards opens no
			// dialog.
			Assert.Empty(UI.dialogs);

			TestGame.run("wait 100");
			// Restarting with the folder returned by the first start reloads the saved data. Both
			// mute flags and the fact that the warning was already shown must come back.
			TestGame.start(folder: folder);
			Assert.True(TestGame.app.musicMuted && TestGame.app.effectsMuted && TestGame.app.data.soundWarningShowed);
		}

		[Fact]
		public void theLanguageButtonCyclesTheLanguageAndTheTextsFollow()
		{
			TestGame.start();
			openOptions();
			string first = TestGame.app.data.messageBundle.langId;

			TestGame.tap(TestGame.button(InterfaceBundle.icon_languages));
			var bundle = TestGame.app.data.messageBundle;
			Assert.NotEqual(first, bundle.langId);
			Assert.Equal(bundle.langNum, TestGame.app.data.userSelectedLang);
			// The language button's icon frame follows the language number, so it always shows the
			// selected language.
			Assert.Equal(bundle.langNum, TestGame.button(InterfaceBundle.icon_languages).iconFrame);

			TestGame.tap(TestGame.button(InterfaceBundle.icon_info));
			// Credit headings are the lines wrapped in braces. The screen is expected to show one
			// without its braces, in the newly chosen language.
			string heading = bundle.messages.credits.Split('\n').First(l => l.StartsWith("{"));
			Assert.NotNull(TestGame.find<TextLabel>(l => l.text == heading.Trim('{', '}')));
		}

		[Fact]
		public void resetWipesProgressOnlyAfterTheConfirmation()
		{
			TestGame.start();
			var level = Pack.PACK_ROOM.levels[0];
			level.bonusStarAchieved = true;
			openOptions();

			TestGame.tap(TestGame.button(InterfaceBundle.icon_reset));
			Assert.IsType<ConfirmDialog>(Assert.Single(UI.dialogs));
			TestGame.run("wait 500");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_no));
			TestGame.run("wait 300");
			Assert.Empty(UI.dialogs);
			// Declining the confirmation must leave the level's bonus star untouched.
			Assert.True(level.bonusStarAchieved);

			TestGame.tap(TestGame.button(InterfaceBundle.icon_reset));
			TestGame.run("wait 500");
			TestGame.tap(TestGame.button(InterfaceBundle.icon_yes));
			Assert.False(level.bonusStarAchieved);
		}

		[Fact]
		public void creditsShowTheVersionHeadingsAndGapsAndGoBack()
		{
			TestGame.start();
			openOptions();
			TestGame.tap(TestGame.button(InterfaceBundle.icon_info));

			Assert.IsType<CreditsScreen>(UI.currentScreen);
			var labels = TestGame.visible().OfType<TextLabel>().ToList();
			Assert.Contains(labels, l => l.text.Contains(Application.APP_VERSION));
			// None of the raw markup may reach the screen: the "[version]" placeholder, and lines
			// starting with a brace or "#".
			Assert.DoesNotContain(labels, l => l.text.Contains("[version]") || l.text.StartsWith("{") || l.text.StartsWith("#"));
			Assert.Contains(labels, l => l.color == FontColor.LIGHT_ORANGE);
			Assert.NotNull(TestGame.find<Separator>());

			TestGame.tap(TestGame.button(InterfaceBundle.icon_prev));
			Assert.IsType<MainMenuScreen>(UI.currentScreen);
		}
	}
}
