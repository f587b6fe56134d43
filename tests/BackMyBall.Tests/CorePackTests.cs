/*
 * Sets bonus stars on the room pack's levels to find the point where the island pack's tile
 * unlocks and the point where all of the room's extra stars count as collected.
 */
using BackMyBall.Data;
using Xunit;

namespace BackMyBall.Tests
{
    public class CorePackTests
    {
        [Fact]
        public void bonusStarsOpenTheNextPackAndAllOfThemTheBonusLevel()
        {
            TestGame.start();
            Pack room = Pack.PACK_ROOM;
            LevelPackRendererData island = LevelPackRendererData.packList.Find(it => it.pack == Pack.PACK_ISLAND);
            int needed = Pack.PACK_ISLAND.starsToOpen;
            Assert.Same(room, Pack.PACK_ISLAND.getPrevPackData());
            Assert.Equal(20, room.getTotalStars());

            for (int i = 0; i < needed - 1; i++)
                room.levels[i].bonusStarAchieved = true;
            // The bonus level's star is set as well, yet the achieved count stays at needed − 1,
            // so that star does not count toward opening the island.
            room.getBonusLevelData().bonusStarAchieved = true;
            Assert.Equal(needed - 1, room.getAchievedStars());
            Assert.False(island.isUnlocked);

            // The one remaining star reaches starsToOpen and unlocks the island tile.
            room.levels[needed - 1].bonusStarAchieved = true;
            Assert.True(island.isUnlocked);
            Assert.False(room.allThisExtraStarsCollected);

            room.levels.ForEach(level => level.bonusStarAchieved = true);
            Assert.True(room.allThisExtraStarsCollected);
            // Every room star still leaves the third pack's tile locked.
            Assert.False(LevelPackRendererData.packList[2].isUnlocked);
        }
    }
}
