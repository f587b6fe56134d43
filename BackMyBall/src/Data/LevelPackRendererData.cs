using System.Collections.Generic;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;

namespace BackMyBall.Data
{
    /// <summary>
    /// One entry of the pack carousel: the room pack, the island pack, and a coming-soon entry
    /// that has no pack.
    /// </summary>
    public class LevelPackRendererData
    {
        public static readonly List<LevelPackRendererData> packList = new List<LevelPackRendererData>
        {
            new LevelPackRendererData(Pack.PACK_ROOM, Pack.PACK_ROOM.nameMessageId, InterfaceBundle.smallIconPack1),
            new LevelPackRendererData(Pack.PACK_ISLAND, Pack.PACK_ISLAND.nameMessageId, InterfaceBundle.smallIconPack2),
            new LevelPackRendererData(null, "pack_coming_soon", null)
        };

        public readonly Pack pack;
        public readonly string nameMessageId;
        public readonly SpriteResource smallIconResource;

        /// <summary>
        /// Set when a pack has just been opened, so the carousel plays the opening.
        /// </summary>
        public bool isShowUnlockAnim;

        LevelPackRendererData(Pack pack, string nameMessageId, SpriteResource smallIconResource)
        {
            this.pack = pack;
            this.nameMessageId = nameMessageId;
            this.smallIconResource = smallIconResource;
        }

        /// <summary>
        /// The entry of Pack.currentPack; null while that is the tutorial.
        /// </summary>
        public static LevelPackRendererData currentPack
        {
            get { return packList.Find(it => it.pack == Pack.currentPack); }
        }

        /// <summary>
        /// A pack is open when the pack before it has at least its starsToOpen stars; the first
        /// pack is always open, the coming-soon entry never.
        /// </summary>
        public bool isUnlocked
        {
            get
            {
                if (pack == null)
                    return false;
                Pack prev = pack.getPrevPackData();
                return prev == null || prev.getAchievedStars() >= pack.starsToOpen;
            }
        }
    }
}
