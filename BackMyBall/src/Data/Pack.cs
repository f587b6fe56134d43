using System.Collections.Generic;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.Data
{
    /// <summary>
    /// A level pack: its levels in play order (LevelData's constructor fills them, the bonus level
    /// last) and the level being played. The room and island packs form a chain in which a pack
    /// opens once the bonus stars collected in the pack before it reach its starsToOpen; the
    /// tutorial stands outside the chain.
    /// </summary>
    public class Pack
    {
        public static readonly Pack TUTORIAL = new Pack("tutorial", "", "pack_tutorial", 0, new Color(120, 70, 170));
        public static readonly Pack PACK_ROOM = new Pack("room", "PACK_ROOM", "pack_room", 0, new Color(120, 70, 170));
        /// <summary>
        /// Opens at 15 of the room pack's 20 stars.
        /// </summary>
        public static readonly Pack PACK_ISLAND = new Pack("island", "PACK_ISLAND", "pack_island", 15, new Color(40, 140, 170));

        static readonly Pack[] _chain = { PACK_ROOM, PACK_ISLAND };

        public static Pack currentPack { get; set; } = PACK_ROOM;

        public readonly List<LevelData> levels = new List<LevelData>();
        public readonly string name;
        public readonly string analyticsName;
        public readonly string nameMessageId;
        public readonly int starsToOpen;
        public readonly Color levelSelectBackColor;

        int _levelNum;

        Pack(string name, string analyticsName, string nameMessageId, int starsToOpen, Color levelSelectBackColor)
        {
            this.name = name;
            this.analyticsName = analyticsName;
            this.nameMessageId = nameMessageId;
            this.starsToOpen = starsToOpen;
            this.levelSelectBackColor = levelSelectBackColor;
        }

        /// <summary>
        /// The bundles every level of the pack draws from. Read from AppBundles on use, so creating
        /// the packs does not create every bundle.
        /// </summary>
        public ResourceBundle[] resourcesBundles
        {
            get
            {
                if (this == TUTORIAL)
                    return new[] { AppBundles.pack1Bundle, AppBundles.packTutorBundle };
                if (this == PACK_ISLAND)
                    return new[] { AppBundles.pack2Bundle };
                return new[] { AppBundles.pack1Bundle };
            }
        }

        /// <summary>
        /// True once every bonus star of the pack is collected, which opens its bonus level.
        /// </summary>
        public bool allThisExtraStarsCollected
        {
            get { return getAchievedStars() >= getTotalStars(); }
        }

        public static bool allPacksCompleted()
        {
            foreach (Pack pack in _chain)
            {
                foreach (LevelData level in pack.levels)
                {
                    if (!level.isBonusLevel && !level.isCompleted)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Wipes the progress of every pack and brings back what a new player starts with.
        /// </summary>
        public static void reset()
        {
            TUTORIAL.resetData();
            foreach (Pack pack in _chain)
                pack.resetData();
            currentPack = PACK_ROOM;
        }

        /// <summary>
        /// Wipes the pack's progress and goes back to its first level. Since LevelData.reset locks
        /// every level, the ones a new player can play are enabled again: all tutorial levels and
        /// the first level of the other packs.
        /// </summary>
        public void resetData()
        {
            _levelNum = 0;
            foreach (LevelData level in levels)
            {
                level.reset();
                level.enabled = this == TUTORIAL || level.num == 0;
            }
        }

        public void setLevel(int num)
        {
            _levelNum = num;
        }

        /// <summary>
        /// Moves to the next level; stays on the last one.
        /// </summary>
        public void increaseLevelCount()
        {
            if (_levelNum < levels.Count - 1)
                _levelNum++;
        }

        public LevelData getCurrentLevelData()
        {
            return levels[_levelNum];
        }

        public LevelData getLevelDataByNum(int num)
        {
            return levels[num];
        }

        public LevelData getBonusLevelData()
        {
            return levels.Find(it => it.isBonusLevel);
        }

        /// <summary>
        /// Bonus stars collected in the pack's regular levels.
        /// </summary>
        public int getAchievedStars()
        {
            int stars = 0;
            foreach (LevelData level in levels)
            {
                if (!level.isBonusLevel && level.bonusStarAchieved)
                    stars++;
            }
            return stars;
        }

        /// <summary>
        /// One star a regular level.
        /// </summary>
        public int getTotalStars()
        {
            return levels.FindAll(it => !it.isBonusLevel).Count;
        }

        public Pack getNextPackData()
        {
            int i = System.Array.IndexOf(_chain, this);
            return i >= 0 && i < _chain.Length - 1 ? _chain[i + 1] : null;
        }

        public Pack getPrevPackData()
        {
            int i = System.Array.IndexOf(_chain, this);
            return i > 0 ? _chain[i - 1] : null;
        }
    }
}
