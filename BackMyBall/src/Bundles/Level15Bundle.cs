/*
 * Declares the level-15 animation resources as static MovieClipResource fields on a ContentBundle
 * subclass, each with an asset path and a lazily built list of the resources it depends on.
 * Dependencies point at sibling fields and at static fields of Pack1Bundle, CommonItemsBundle and
 * InterfaceBundle, so the clips form a graph rather than a flat list. mcLevel15 is the root of
 * that graph, and shared clips such as mcKettle and mcTap15 are reached from it through several
 * paths. Because each depends list is built inside a lambda, the fields read from it are only read
 * when the lambda runs, after every static field has been assigned.
 */
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Holds no instance state, and every member is a static readonly field. Adding a clip means
    /// adding a field here and also listing it in the depends of every clip that uses it, usually
    /// including mcLevel15.
    /// </summary>
    public class Level15Bundle : ContentBundle
    {
        // Animations
        public static readonly MovieClipResource mcBonusWardrobe = new MovieClipResource("pack_1/Level15Bundle/animations/mcBonusWardrobe")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
Pack1Bundle.spLowWardrobeLeftDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spLowWardrobeLeftOpenDoor,

            },
        };
        /// <summary>
        /// Uses the Hith/Hight wardrobe sprites, while the other wardrobe clips here use the
        /// LowWardrobe set; keep the spellings exactly as the Pack1Bundle field names.
        /// </summary>
        public static readonly MovieClipResource mcBrokenWardrobe = new MovieClipResource("pack_1/Level15Bundle/animations/mcBrokenWardrobe")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spHithWardrobeBase,
Pack1Bundle.spHightWardrobeRightDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spHightWardorbeOpenDoor,

            },
        };
        public static readonly MovieClipResource mcCatInSteam = new MovieClipResource("pack_1/Level15Bundle/animations/mcCatInSteam")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
Pack1Bundle.spCatsTail,
Pack1Bundle.spCatsPaw,
Pack1Bundle.spCatsBody,
Pack1Bundle.spCatsSmile,
Pack1Bundle.spCatsEyelids,
Pack1Bundle.mcCatsPupils,

            },
        };
        /// <summary>
        /// Refers to mcKettle, which is declared further down; static initializers run in textual
        /// order, so a plain array here would hold null, and the lambda avoids that by reading the
        /// field later.
        /// </summary>
        public static readonly MovieClipResource mcEmptyKattleClick = new MovieClipResource("pack_1/Level15Bundle/animations/mcEmptyKattleClick")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
mcKettle,

            },
        };
        public static readonly MovieClipResource mcEmptyWardrobe = new MovieClipResource("pack_1/Level15Bundle/animations/mcEmptyWardrobe")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
Pack1Bundle.spLowWardrobeLeftDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spLowWardrobeLeftOpenDoor,

            },
        };
        /// <summary>
        /// Lists the same sprites as mcEmptyWardrobe, but with the open door before the closed one,
        /// the reverse of that clip's order.
        /// </summary>
        public static readonly MovieClipResource mcEmptyWardrobeClose = new MovieClipResource("pack_1/Level15Bundle/animations/mcEmptyWardrobeClose")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
Pack1Bundle.spLowWardrobeLeftOpenDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spLowWardrobeLeftDoor,

            },
        };
        public static readonly MovieClipResource mcKattleFullWater = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleFullWater")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
mcKettle,
Pack1Bundle.spKattleWater,
mcTap15,
Pack1Bundle.spKranRight15,

            },
        };
        /// <summary>
        /// Pulls in mcKettleTable, which in turn depends on mcKettleBasis, so the chain runs
        /// GreenLamp, then Table, then Basis, then the three ForKattleB sprites.
        /// </summary>
        public static readonly MovieClipResource mcKattleGreenLamp = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleGreenLamp")
        {
            depends = () => new object[] {
mcKettleTable,
CommonItemsBundle.spSmallRoundShadow,
mcKettle,
Pack1Bundle.spKattleWater,
CommonItemsBundle.mcSmoke,
Pack1Bundle.spKettleGreenLamp,

            },
        };
        public static readonly MovieClipResource mcKattleRedLamp = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleRedLamp")
        {
            depends = () => new object[] {
mcKettle,
Pack1Bundle.spKattleRedLamp,

            },
        };
        /// <summary>
        /// This clip and the two after it depend on the shared spFade15 sprite, and SteamOut adds
        /// two Pack1Bundle sprites on top of it.
        /// </summary>
        public static readonly MovieClipResource mcKattleSteamIn = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleSteamIn")
        {
            depends = () => new object[] {
CommonItemsBundle.spFade15,

            },
        };
        public static readonly MovieClipResource mcKattleSteamInContinue = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleSteamInContinue")
        {
            depends = () => new object[] {
CommonItemsBundle.spFade15,

            },
        };
        public static readonly MovieClipResource mcKattleSteamOut = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleSteamOut")
        {
            depends = () => new object[] {
CommonItemsBundle.spFade15,
Pack1Bundle.spPlashkaForWindow15,
Pack1Bundle.spStavnja,

            },
        };
        public static readonly MovieClipResource mcKattleToDrawWater = new MovieClipResource("pack_1/Level15Bundle/animations/mcKattleToDrawWater")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
mcKettle,
Pack1Bundle.spKettleFront,
mcTap15,
Pack1Bundle.spKranRight15,
Pack1Bundle.spWaterFall15,
Pack1Bundle.spKattleWater,
Pack1Bundle.spWater2Fall15,

            },
        };
        /// <summary>
        /// Shared kettle clip, used by seven other clips in this bundle but not listed in mcLevel15
        /// itself, so it is only reached through those clips.
        /// </summary>
        public static readonly MovieClipResource mcKettle = new MovieClipResource("pack_1/Level15Bundle/animations/mcKettle")
        {
            depends = () => new object[] {
Pack1Bundle.spForKattle,
Pack1Bundle.spKettleFront,

            },
        };
        /// <summary>
        /// Mixes a CommonItemsBundle sprite with two Pack1Bundle sprites, so changing either
        /// bundle's field names breaks this list.
        /// </summary>
        public static readonly MovieClipResource mcKettleBasis = new MovieClipResource("pack_1/Level15Bundle/animations/mcKettleBasis")
        {
            depends = () => new object[] {
CommonItemsBundle.spForKattleB,
Pack1Bundle.spForKattleB2,
Pack1Bundle.spForKattleB3,

            },
        };
        public static readonly MovieClipResource mcKettleTable = new MovieClipResource("pack_1/Level15Bundle/animations/mcKettleTable")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
Pack1Bundle.spTablePie,
mcKettleBasis,

            },
        };
        public static readonly MovieClipResource mcKettleWardrobe = new MovieClipResource("pack_1/Level15Bundle/animations/mcKettleWardrobe")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
mcKettle,
Pack1Bundle.spLowWardrobeLeftDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spLowWardrobeLeftOpenDoor,

            },
        };
        public static readonly MovieClipResource mcKettleWardrobeOpen = new MovieClipResource("pack_1/Level15Bundle/animations/mcKettleWardrobeOpen")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
Pack1Bundle.spLowWardrobeLeftOpenDoor,
mcKettle,
CommonItemsBundle.spBlik,
CommonItemsBundle.mcSmoke,

            },
        };
        /// <summary>
        /// Reuses InterfaceBundle.mcCandyStarStatic, which mcLevel15 also names directly, so that
        /// clip is reachable from the root by two paths.
        /// </summary>
        public static readonly MovieClipResource mcStarWardrobe = new MovieClipResource("pack_1/Level15Bundle/animations/mcStarWardrobe")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,
CommonItemsBundle.spWarbShadow1,
Pack1Bundle.spLowWardrobeBase,
InterfaceBundle.mcCandyStarStatic,
Pack1Bundle.spLowWardrobeLeftDoor,
CommonItemsBundle.spBlik,
Pack1Bundle.spLowWardrobeLeftOpenDoor,

            },
        };
        public static readonly MovieClipResource mcSteam = new MovieClipResource("pack_1/Level15Bundle/animations/mcSteam")
        {
            depends = () => new object[] {
CommonItemsBundle.spBigRoundShadow,

            },
        };
        /// <summary>
        /// The four tap sprites are listed in P1 to P4 order; mcTapMov, mcKattleFullWater and
        /// mcKattleToDrawWater all depend on this clip.
        /// </summary>
        public static readonly MovieClipResource mcTap15 = new MovieClipResource("pack_1/Level15Bundle/animations/mcTap15")
        {
            depends = () => new object[] {
Pack1Bundle.spTap15P1,
Pack1Bundle.spTap15P2,
Pack1Bundle.spTap15P3,
Pack1Bundle.spTap15P4,

            },
        };
        public static readonly MovieClipResource mcTapMov = new MovieClipResource("pack_1/Level15Bundle/animations/mcTapMov")
        {
            depends = () => new object[] {
CommonItemsBundle.spSmallRoundShadow,
mcTap15,
Pack1Bundle.spKranRight15,
Pack1Bundle.spWaterFall15,
Pack1Bundle.spWater2Fall15,

            },
        };
        /// <summary>
        /// Its lambda returns an empty array rather than null, so any code that walks the depends
        /// lists gets nothing to follow here.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel15 = new MovieClipResource("pack_1/Level15Bundle/mcCharPathLevel15")
        {
            depends = () => new object[] {
            },
        };
        /// <summary>
        /// Root resource for the level, whose path sits directly under Level15Bundle rather than
        /// under animations. It lists most of the animation clips plus cat and window clips from
        /// Pack1Bundle. Clips it omits, such as mcKettleBasis and mcTap15, are reached only through
        /// the clips listed here.
        /// </summary>
        public static readonly MovieClipResource mcLevel15 = new MovieClipResource("pack_1/Level15Bundle/mcLevel15")
        {
            depends = () => new object[] {
mcBrokenWardrobe,
mcKettleWardrobeOpen,
Pack1Bundle.mcCatSleeping,
Pack1Bundle.mcCatShowVoice,
mcCatInSteam,
Pack1Bundle.mcWindowWithShuttersOpened,
Pack1Bundle.mcWindowWithShuttersClosed,
mcKettleTable,
mcKattleGreenLamp,
mcKettleWardrobe,
mcTapMov,
mcKattleToDrawWater,
mcEmptyKattleClick,
mcKattleFullWater,
mcKattleSteamInContinue,
mcKattleSteamIn,
mcKattleSteamOut,
mcSteam,
mcBonusWardrobe,
mcEmptyWardrobe,
mcStarWardrobe,
mcEmptyWardrobeClose,
InterfaceBundle.mcCandyStarStatic,

            },
        };
        /// <summary>
        /// Kept separate from mcLevel15 and depends only on CommonItemsBundle.spHitArea; neither of
        /// the two clips lists the other.
        /// </summary>
        public static readonly MovieClipResource mcLevel15HitArea = new MovieClipResource("pack_1/Level15Bundle/mcLevel15HitArea")
        {
            depends = () => new object[] {
CommonItemsBundle.spHitArea,

            },
        };
    }
}
