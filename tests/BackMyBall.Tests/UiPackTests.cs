/*
 * Checks the pack carousel and the level-select screen by dragging, tapping and changing star
 * progress directly on the level data. The carousel tests compare a pack's global position before
 * and after a gesture to show that it snaps back to the same centre. Locked packs and the locked
 * bonus button are expected to open a dialog showing collected versus needed stars, and open ones
 * to switch screens.
 */
using System.Linq;
using ActionLib.Display;
using ActionLib.UserInterface;
using BackMyBall.Bundles;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.UserInterface.Controls;
using BackMyBall.UserInterface.Dialogs;
using BackMyBall.UserInterface.LevelPack;
using BackMyBall.UserInterface.Screens;
using Microsoft.Xna.Framework;
using Xunit;

namespace BackMyBall.Tests
{
	public class UiPackTests
	{
		/// <summary>
		/// Starts with the tutorial done, then taps the first frame button found to reach the pack
		/// carousel, which it returns.
		/// </summary>
		static LevelPackScroll openPacks()
		{
			TestGame.start(tutorialCompleted: true);
			TestGame.tap(TestGame.find<ActionLib.UserInterface.Controls.FrameButton>());
			return TestGame.find<LevelPackScroll>();
		}

		/// <summary>
		/// Marks the first `count` non-bonus levels of the pack as having their star. Bonus levels
		/// are skipped so they never count towards the total.
		/// </summary>
		static void collectStars(Pack pack, int count)
		{
			foreach (var level in pack.levels.Where(l => !l.isBonusLevel).Take(count))
				level.bonusStarAchieved = true;
		}

		[Fact]
		public void aDragMovesTheCarouselOnePackAndSnapsItAndATapOpensThePack()
		{
			var scroll = openPacks();
			Vector2 centre = scroll.activePack.localToGlobal();
			Assert.Same(Pack.PACK_ROOM, scroll.activePack.data.pack);

			// A 150-pixel drag to the left moves exactly one pack forward. After the 500 ms wait,
			// the new pack sits at the old centre.
			TestGame.run($"press {centre.X} {centre.Y}", $"move {centre.X - 150} {centre.Y}", "release", "wait 500");
			Assert.Same(Pack.PACK_ISLAND, scroll.activePack.data.pack);
			Assert.Equal(centre, scroll.activePack.localToGlobal());

			TestGame.run($"press {centre.X} {centre.Y}", $"move {centre.X + 150} {centre.Y}", "release", "wait 500");
			Assert.Same(Pack.PACK_ROOM, scroll.activePack.data.pack);
			// Tapping the centred pack opens its level list and makes it the current pack.
			TestGame.run($"tap {centre.X} {centre.Y}");
			Assert.IsType<SelectLevelScreen>(UI.currentScreen);
			Assert.Same(Pack.PACK_ROOM, Pack.currentPack);
		}

		[Fact]
		public void aLockedPackShowsTheStarsNeededAgainstTheStarsCollected()
		{
			var scroll = openPacks();
			Vector2 centre = scroll.activePack.localToGlobal();
			TestGame.run($"press {centre.X} {centre.Y}", $"move {centre.X - 150} {centre.Y}", "release", "wait 500");
			Assert.NotNull(TestGame.find<Sprite>(s => s.resource == InterfaceBundle.icon_lock_big));

			TestGame.run($"tap {centre.X} {centre.Y}");
			var dialog = Assert.IsType<BonusStarDialog>(Assert.Single(UI.dialogs));
			// Nothing is collected yet, so the dialog reads "0/" followed by the island's star
			// requirement. The screen does not change.
			Assert.Contains(TestGame.visible(dialog).OfType<TextLabel>(), l => l.text == "0/" + Pack.PACK_ISLAND.starsToOpen);
			Assert.IsType<SelectPackScreen>(UI.currentScreen);
		}

		[Fact]
		public void aFreshlyUnlockedPackIsScrolledToAndItsLockOpens()
		{
			TestGame.start(tutorialCompleted: true);
			// Gives the room one star fewer than the island needs. The cactus level is left out,
			// so playing it supplies the last star.
			foreach (var level in Pack.PACK_ROOM.levels.Where(l => !l.isBonusLevel && l != LevelData.DOG_FEAR_OF_CACTUS).Take(Pack.PACK_ISLAND.starsToOpen - 1))
				level.bonusStarAchieved = true;
			var island = LevelPackRendererData.packList[1];
			// The star that opens the island: Level2's, after the cactus and the lamp.
			TestGame.play(LevelData.DOG_FEAR_OF_CACTUS);
			TestGame.tap(Names.KAKTUS, 2000);
			TestGame.tap(Names.LAMP, 1000);
			TestGame.tap(Names.STAR, 300);
			TestGame.tap(Names.STAR, 2000);
			Assert.True(island.isShowUnlockAnim);
			Navigation.gotoSelectPackScreen();
			var scroll = TestGame.find<LevelPackScroll>();
			Vector2 centre = scroll.packRenders.First.Value.localToGlobal();

			// Right after navigation the unlocked pack is not yet centred, and its lock is still
			// drawn.
			Assert.NotEqual(centre, scroll.activePack.localToGlobal());
			Assert.NotNull(TestGame.find<Sprite>(s => s.resource == InterfaceBundle.icon_lock_big));
			// After 1200 ms the carousel is expected to have scrolled to the island, cleared its
			// unlock flag and removed the lock.
			TestGame.run("wait 1200");
			Assert.Same(island, scroll.activePack.data);
			Assert.Equal(centre, scroll.activePack.localToGlobal());
			Assert.False(island.isShowUnlockAnim);
			Assert.Null(TestGame.find<Sprite>(s => s.resource == InterfaceBundle.icon_lock_big));
		}

		[Fact]
		public void aLockedLevelTileDoesNothingAndAnOpenOneStartsItsLevel()
		{
			TestGame.start();
			Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM);
			var tiles = UI.currentScreen.children.OfType<SelectLevelButton>().ToList();
			Assert.Equal(20, tiles.Count);

			// On a fresh start only the first of the 20 tiles is open. Tapping the second leaves
			// the screen unchanged.
			TestGame.tap(tiles[1]);
			Assert.IsType<SelectLevelScreen>(UI.currentScreen);
			TestGame.tap(tiles[0]);
			Assert.IsType<LocationScreen>(UI.currentScreen);
			Assert.Equal(0, Pack.PACK_ROOM.getCurrentLevelData().num);
		}

		[Fact]
		public void theBonusButtonShowsTheStarCountWhileLockedAndStartsTheBonusLevelOnceOpen()
		{
			TestGame.start();
			Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM);
			TestGame.tap(TestGame.find<BonusLevelButton>());
			var dialog = Assert.IsType<BonusStarDialog>(Assert.Single(UI.dialogs));
			// The locked bonus button shows zero collected against the pack's total stars.
			Assert.Contains(TestGame.visible(dialog).OfType<TextLabel>(), l => l.text == "0/" + Pack.PACK_ROOM.getTotalStars());

			// Collecting every star then opens the bonus button. The screen must be rebuilt by
			// navigating again before the button is tapped.
			collectStars(Pack.PACK_ROOM, Pack.PACK_ROOM.getTotalStars());
			Navigation.gotoSelectLevelScreen(Pack.PACK_ROOM);
			TestGame.tap(TestGame.find<BonusLevelButton>());
			Assert.IsType<LocationScreen>(UI.currentScreen);
			Assert.True(Pack.PACK_ROOM.getCurrentLevelData().isBonusLevel);
		}
	}
}
