/*
 * Holds the level 7 animation resources, set up the same way as the other level bundles: one
 * static field per asset path, each given a lazily evaluated dependency list. The static
 * constructor creates the resources in alphabetical field order. Some clips name fields that are
 * only assigned further down, such as mcPumpHandle and mcSastynaPump1. That works because each
 * depends lambda reads the fields when it is called, and by then the constructor has finished.
 */
namespace BackMyBall.Bundles
{
    using ActionLib.Engine.Resources;

    public class Level7Bundle : ContentBundle
    {
        public static readonly MovieClipResource mcAirBlow;
        public static readonly MovieClipResource mcBallRightFall;
        public static readonly MovieClipResource mcBallStartFall;
        public static readonly MovieClipResource mcPumpFool;
        public static readonly MovieClipResource mcPumpHandle;
        public static readonly MovieClipResource mcPumpIsFree;
        public static readonly MovieClipResource mcRegimentBallPump;
        public static readonly MovieClipResource mcSastynaPump1;
        public static readonly MovieClipResource mcSimpleCube;
        public static readonly MovieClipResource mcStarFallDown;
        public static readonly MovieClipResource mcTvStart;
        public static readonly MovieClipResource mcTvStartFallAntena;
        public static readonly MovieClipResource mcTvStartFallAntenaShowNoise;
        public static readonly MovieClipResource mcTvStartPlay;
        public static readonly MovieClipResource mcTvStartState;
        public static readonly MovieClipResource mcWrongBallFall;
        public static readonly MovieClipResource mcCharPathLevel7;
        public static readonly MovieClipResource mcLevel7;
        public static readonly MovieClipResource mcLevel7HitArea;

        /// <summary>
        /// Runs once on first access to Level7Bundle. Any outside read of these fields waits for
        /// this constructor to finish, so a depends callback invoked from outside never sees an
        /// unassigned field.
        /// </summary>
        static Level7Bundle()
        {
            MovieClipResource resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcAirBlow");
            resource.depends = () => new object[] { Pack1Bundle.spAir3, Pack1Bundle.spAir4 };
            mcAirBlow = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcBallRightFall");
            resource.depends = () => new object[] { Pack1Bundle.spBallFoot, CommonItemsBundle.spSmallRoundShadow };
            mcBallRightFall = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcBallStartFall");
            resource.depends = () => new object[] { Pack1Bundle.spBallFoot };
            mcBallStartFall = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpFool");
            // mcPumpHandle is still null at this point, but the lambda only looks it up when
            // invoked. That gives a three-level chain: mcPumpFool to mcPumpHandle to
            // mcSastynaPump1 to spPumpParts.
            resource.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump, mcAirBlow };
            mcPumpFool = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpHandle");
            // mcSastynaPump1 is assigned later in this constructor, so the lazy lambda is what
            // keeps this reference valid.
            resource.depends = () => new object[] { mcSastynaPump1, Pack1Bundle.spPumpHandle2 };
            mcPumpHandle = resource;

            // Same list as mcPumpFool without mcAirBlow. mcRegimentBallPump replaces mcAirBlow
            // with spBallFoot.
            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpIsFree");
            resource.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump };
            mcPumpIsFree = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcRegimentBallPump");
            resource.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump, Pack1Bundle.spBallFoot };
            mcRegimentBallPump = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcSastynaPump1");
            resource.depends = () => new object[] { Pack1Bundle.spPumpParts };
            mcSastynaPump1 = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcSimpleCube");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube };
            mcSimpleCube = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcStarFallDown");
            resource.depends = () => new object[] { InterfaceBundle.mcCandyStarStatic };
            mcStarFallDown = resource;

            // The TV clips share the shadow, stand, screen, glare and antenna parts and differ in
            // one extra piece: mcTvStartFallAntena adds spNoise, the ShowNoise variant adds spTeh,
            // and mcTvStartPlay swaps spBlueScreen for mcMatchAnimation.
            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStart");
            resource.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, CommonItemsBundle.spBlik, Pack1Bundle.spBlueScreen, Pack1Bundle.mcAntena };
            mcTvStart = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartFallAntena");
            resource.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, CommonItemsBundle.spBlik, Pack1Bundle.mcAntena, Pack1Bundle.spNoise };
            mcTvStartFallAntena = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartFallAntenaShowNoise");
            resource.depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, CommonItemsBundle.spWarbShadow1, Pack1Bundle.mcAntena, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, Pack1Bundle.spTeh, CommonItemsBundle.spBlik };
            mcTvStartFallAntenaShowNoise = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartPlay");
            resource.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, CommonItemsBundle.spBlik, Pack1Bundle.mcMatchAnimation, Pack1Bundle.mcAntena };
            mcTvStartPlay = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartState");
            resource.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, CommonItemsBundle.spBlik, Pack1Bundle.mcAntena, CommonItemsBundle.spForKattleB };
            mcTvStartState = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/animations/mcWrongBallFall");
            resource.depends = () => new object[] { Pack1Bundle.spBallFoot, Pack1Bundle.spAntena1 };
            mcWrongBallFall = resource;

            // As in the other levels, the path clip sits outside animations and declares no
            // dependencies.
            resource = new MovieClipResource("pack_1/Level7Bundle/mcCharPathLevel7");
            resource.depends = () => new object[0];
            mcCharPathLevel7 = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/mcLevel7");
            // Along with this bundle's clips, the root draws four cat animations straight from
            // Pack1Bundle, so they load as part of this level. mcSastynaPump1, mcPumpHandle and
            // mcAirBlow are absent here and are reached only through the pump clips.
            resource.depends = () => new object[] { mcSimpleCube, mcTvStartPlay, mcTvStart, mcTvStartFallAntenaShowNoise, mcTvStartFallAntena, mcTvStartState, Pack1Bundle.mcCatSleeping, Pack1Bundle.mcCatShowVoice, Pack1Bundle.mcCatRunningToTheHole, Pack1Bundle.mcCatSitBack, mcRegimentBallPump, mcBallStartFall, mcWrongBallFall, mcBallRightFall, mcPumpFool, mcPumpIsFree, mcStarFallDown, InterfaceBundle.mcCandyStarStatic };
            mcLevel7 = resource;

            resource = new MovieClipResource("pack_1/Level7Bundle/mcLevel7HitArea");
            // Kept separate from mcLevel7, so loading the root does not bring the hit area in
            // through this list.
            resource.depends = () => new object[] { CommonItemsBundle.spHitArea };
            mcLevel7HitArea = resource;
        }
    }
}
