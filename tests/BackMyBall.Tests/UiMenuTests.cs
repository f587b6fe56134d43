using System;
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
		static void openOptions()
		{
			UiApp.tap(UiApp.button(InterfaceBundle.icon_option));
			UiApp.run("wait 500");
		}

		[Fact]
		public void theMainMenuShowsPlayOptionsMoreGamesAndAchievementsToMenuMusic()
		{
			UiApp.start();

			Assert.IsType<MainMenuScreen>(UI.currentScreen);
			Assert.NotNull(UiApp.find<FrameButton>());
			Assert.NotNull(UiApp.button(InterfaceBundle.icon_option));
			Assert.NotNull(UiApp.button(InterfaceBundle.icon_more_games));
			Assert.NotNull(UiApp.button(InterfaceBundle.icon_game_circle));
			Assert.Contains("music: music/menu", UiApp.show());
		}

		[Theory]
		[InlineData(false, typeof(IntroScreen))]
		[InlineData(true, typeof(SelectPackScreen))]
		public void playSendsANewPlayerToTheIntroAndAReturningOneToThePacks(bool tutorialCompleted, Type screen)
		{
			UiApp.start(tutorialCompleted);
			UiApp.tap(UiApp.find<FrameButton>());
			Assert.IsType(screen, UI.currentScreen);
		}

		[Fact]
		public void theOptionsButtonUnfoldsTheChainAndTheMenuKeyFoldsIt()
		{
			UiApp.start();
			Assert.Null(UiApp.button(InterfaceBundle.icon_reset));

			openOptions();
			foreach (var icon in new[] { InterfaceBundle.icon_reset, InterfaceBundle.icon_info, InterfaceBundle.icon_languages,
				InterfaceBundle.icon_intro, InterfaceBundle.icon_music, InterfaceBundle.icon_sound, InterfaceBundle.icon_facebook })
				Assert.Equal(1f, UiApp.button(icon).scaleXY);

			UiApp.run("menu", "wait 500");
			Assert.Null(UiApp.button(InterfaceBundle.icon_facebook));
			Assert.NotNull(UiApp.button(InterfaceBundle.icon_option));
		}

		[Fact]
		public void muteButtonsSwitchTheSoundShowTheIconAndTheTipOnceAndAreSaved()
		{
			string folder = UiApp.start();
			openOptions();
			var music = UiApp.button(InterfaceBundle.icon_music);

			UiApp.tap(music);
			Assert.True(UiApp.app.musicMuted);
			Assert.NotNull(UiApp.find<Sprite>(s => s.resource == InterfaceBundle.icon_mute && s.parent == music));
			Assert.IsType<InfoDialog>(Assert.Single(UI.dialogs));

			UiApp.tap(UiApp.button(InterfaceBundle.icon_yes));
			UiApp.run("wait 300");
			UiApp.tap(UiApp.button(InterfaceBundle.icon_sound));
			Assert.True(UiApp.app.effectsMuted);
			Assert.Empty(UI.dialogs);

			UiApp.run("wait 100");
			UiApp.start(folder: folder);
			Assert.True(UiApp.app.musicMuted && UiApp.app.effectsMuted && UiApp.app.data.soundWarningShowed);
		}

		[Fact]
		public void theLanguageButtonCyclesTheLanguageAndTheTextsFollow()
		{
			UiApp.start();
			openOptions();
			string first = UiApp.app.data.messageBundle.langId;

			UiApp.tap(UiApp.button(InterfaceBundle.icon_languages));
			var bundle = UiApp.app.data.messageBundle;
			Assert.NotEqual(first, bundle.langId);
			Assert.Equal(bundle.langNum, UiApp.app.data.userSelectedLang);
			Assert.Equal(bundle.langNum, UiApp.button(InterfaceBundle.icon_languages).iconFrame);

			UiApp.tap(UiApp.button(InterfaceBundle.icon_info));
			string heading = bundle.messages.credits.Split('\n').First(l => l.StartsWith("{"));
			Assert.NotNull(UiApp.find<TextLabel>(l => l.text == heading.Trim('{', '}')));
		}

		[Fact]
		public void resetWipesProgressOnlyAfterTheConfirmation()
		{
			UiApp.start();
			var level = Pack.PACK_ROOM.levels[0];
			level.bonusStarAchieved = true;
			openOptions();

			UiApp.tap(UiApp.button(InterfaceBundle.icon_reset));
			Assert.IsType<ConfirmDialog>(Assert.Single(UI.dialogs));
			UiApp.tap(UiApp.button(InterfaceBundle.icon_no));
			UiApp.run("wait 300");
			Assert.Empty(UI.dialogs);
			Assert.True(level.bonusStarAchieved);

			UiApp.tap(UiApp.button(InterfaceBundle.icon_reset));
			UiApp.tap(UiApp.button(InterfaceBundle.icon_yes));
			Assert.False(level.bonusStarAchieved);
		}

		[Fact]
		public void creditsShowTheVersionHeadingsAndGapsAndGoBack()
		{
			UiApp.start();
			openOptions();
			UiApp.tap(UiApp.button(InterfaceBundle.icon_info));

			Assert.IsType<CreditsScreen>(UI.currentScreen);
			var labels = UiApp.visible().OfType<TextLabel>().ToList();
			Assert.Contains(labels, l => l.text.Contains(Application.APP_VERSION));
			Assert.DoesNotContain(labels, l => l.text.Contains("[version]") || l.text.StartsWith("{") || l.text.StartsWith("#"));
			Assert.Contains(labels, l => l.color == FontColor.LIGHT_ORANGE);
			Assert.NotNull(UiApp.find<Separator>());

			UiApp.tap(UiApp.button(InterfaceBundle.icon_prev));
			Assert.IsType<MainMenuScreen>(UI.currentScreen);
		}
	}
}
