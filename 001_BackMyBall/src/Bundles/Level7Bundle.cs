namespace BackMyBall.Bundles
{
    using ActionLib.Engine.Resources;

    /// <summary>
    /// Static registry of every movie clip level 7 uses, built the same way as the other level
    /// bundles: an asset path plus a lazy dependency list per clip.
    /// </summary>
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
        /// Several lists name fields assigned further down, such as mcPumpHandle and
        /// mcSastynaPump1. This works only because each list is a lambda that reads the fields when
        /// it runs. An array built directly at this point would pick up null for every field not
        /// yet assigned.
        /// </summary>
        static Level7Bundle()
        {
            MovieClipResource res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcAirBlow");
            MovieClipResource res5 = res1;
            res5.depends = () => new object[] { Pack1Bundle.spAir3, Pack1Bundle.spAir4 };
            mcAirBlow = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcBallRightFall");
            MovieClipResource res6 = res1;
            res6.depends = () => new object[] { Pack1Bundle.spBallFoot, CommonItemsBundle.spSmallRoundShadow };
            mcBallRightFall = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcBallStartFall");
            MovieClipResource res7 = res1;
            res7.depends = () => new object[] { Pack1Bundle.spBallFoot };
            mcBallStartFall = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpFool");
            MovieClipResource res8 = res1;
            // mcPumpHandle and mcAirBlow are clips from this bundle, nested inside the pump
            // animation. mcPumpHandle is assigned in the next block, after this lambda is created.
            res8.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump, mcAirBlow };
            mcPumpFool = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpHandle");
            MovieClipResource res9 = res1;
            // The handle nests mcSastynaPump1, which is assigned two blocks later. This gives the
            // chain mcPumpFool, then mcPumpHandle, then mcSastynaPump1, then spPumpParts.
            res9.depends = () => new object[] { mcSastynaPump1, Pack1Bundle.spPumpHandle2 };
            mcPumpHandle = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcPumpIsFree");
            MovieClipResource res10 = res1;
            // This is the same pump set as mcPumpFool without the air blow clip.
            res10.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump };
            mcPumpIsFree = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcRegimentBallPump");
            MovieClipResource res11 = res1;
            res11.depends = () => new object[] { mcPumpHandle, Pack1Bundle.spRegiment, Pack1Bundle.spPump, Pack1Bundle.spTubePump, Pack1Bundle.spBallFoot };
            mcRegimentBallPump = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcSastynaPump1");
            MovieClipResource res12 = res1;
            res12.depends = () => new object[] { Pack1Bundle.spPumpParts };
            mcSastynaPump1 = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcSimpleCube");
            MovieClipResource res13 = res1;
            res13.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube };
            mcSimpleCube = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcStarFallDown");
            MovieClipResource res14 = res1;
            res14.depends = () => new object[] { InterfaceBundle.mcCandyStarStatic };
            mcStarFallDown = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStart");
            MovieClipResource res15 = res1;
            // The TV state clips share one set of sprites but list them in different orders. Each
            // later variant adds a different extra: spNoise, spTeh or mcMatchAnimation.
            // mcTvStartPlay omits spBlueScreen.
            res15.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, CommonItemsBundle.spBlik, Pack1Bundle.spBlueScreen, Pack1Bundle.mcAntena };
            mcTvStart = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartFallAntena");
            MovieClipResource res16 = res1;
            res16.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, CommonItemsBundle.spBlik, Pack1Bundle.mcAntena, Pack1Bundle.spNoise };
            mcTvStartFallAntena = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartFallAntenaShowNoise");
            MovieClipResource res17 = res1;
            res17.depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, CommonItemsBundle.spWarbShadow1, Pack1Bundle.mcAntena, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, Pack1Bundle.spTeh, CommonItemsBundle.spBlik };
            mcTvStartFallAntenaShowNoise = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartPlay");
            MovieClipResource res18 = res1;
            res18.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spForKattleB, Pack1Bundle.spTv, CommonItemsBundle.spBlik, Pack1Bundle.mcMatchAnimation, Pack1Bundle.mcAntena };
            mcTvStartPlay = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcTvStartState");
            MovieClipResource res19 = res1;
            res19.depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spTv, Pack1Bundle.spBlueScreen, CommonItemsBundle.spBlik, Pack1Bundle.mcAntena, CommonItemsBundle.spForKattleB };
            mcTvStartState = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/animations/mcWrongBallFall");
            MovieClipResource res20 = res1;
            // The wrong ball fall also pulls in spAntena1, alongside the ball sprite.
            res20.depends = () => new object[] { Pack1Bundle.spBallFoot, Pack1Bundle.spAntena1 };
            mcWrongBallFall = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/mcCharPathLevel7");
            MovieClipResource res21 = res1;
            // The character path clip has no dependencies and returns an empty list.
            res21.depends = () => new object[0];
            mcCharPathLevel7 = res1;

            res1 = new MovieClipResource("pack_1/Level7Bundle/mcLevel7");
            MovieClipResource res22 = res1;
            // Level root clip. It lists the level's top-level clips plus cat clips owned by
            // Pack1Bundle. mcPumpHandle, mcSastynaPump1 and mcAirBlow are absent because they load
            // through the pump clips. mcCandyStarStatic is listed directly and also through
            // mcStarFallDown.
            res22.depends = () => new object[] { mcSimpleCube, mcTvStartPlay, mcTvStart, mcTvStartFallAntenaShowNoise, mcTvStartFallAntena, mcTvStartState, Pack1Bundle.mcCatSleeping, Pack1Bundle.mcCatShowVoice, Pack1Bundle.mcCatRunningToTheHole, Pack1Bundle.mcCatSitBack, mcRegimentBallPump, mcBallStartFall, mcWrongBallFall, mcBallRightFall, mcPumpFool, mcPumpIsFree, mcStarFallDown, InterfaceBundle.mcCandyStarStatic };
            mcLevel7 = res1;

            // The hit area is loaded separately from the level root and needs only the shared hit
            // area sprite.
            res1 = new MovieClipResource("pack_1/Level7Bundle/mcLevel7HitArea");
            MovieClipResource res23 = res1;
            res23.depends = () => new object[] { CommonItemsBundle.spHitArea };
            mcLevel7HitArea = res1;
        }
    }
}
