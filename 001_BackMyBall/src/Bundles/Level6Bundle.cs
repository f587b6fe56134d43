namespace BackMyBall.Bundles
{
    using ActionLib.Engine.Resources;

    /// <summary>
    /// Static registry of every movie clip level 6 uses. Each clip names its asset path and a lazy
    /// list of the sprites and clips it needs loaded first.
    /// </summary>
    public class Level6Bundle : ContentBundle
    {
        public static readonly MovieClipResource mcAlarmFore;
        public static readonly MovieClipResource mcBonusStarL6;
        public static readonly MovieClipResource mcBook2FlyDown2Fore;
        public static readonly MovieClipResource mcBook2FlyDownFore;
        public static readonly MovieClipResource mcBookCaseFore;
        public static readonly MovieClipResource mcBookFlyDownFore;
        public static readonly MovieClipResource mcHighLampClick;
        public static readonly MovieClipResource mcHighLampStand;
        public static readonly MovieClipResource mcHighLampTurnOn;
        public static readonly MovieClipResource mcOwAlarm;
        public static readonly MovieClipResource mcOwlBack;
        public static readonly MovieClipResource mcOwlMoveToBook;
        public static readonly MovieClipResource mcOwlSitOnTheSwing;
        public static readonly MovieClipResource mcOwlSitOnTheTable;
        public static readonly MovieClipResource mcSwing;
        public static readonly MovieClipResource mcSwingOwls;
        public static readonly MovieClipResource mcSwingOwlsAlarm;
        public static readonly MovieClipResource mcSwingOwlsFly;
        public static readonly MovieClipResource mcTableWithBook;
        public static readonly MovieClipResource mcTableWithLiteBook;
        public static readonly MovieClipResource mcWideTable;
        public static readonly MovieClipResource mcCharPathLevel6;
        public static readonly MovieClipResource mcLevel6;
        public static readonly MovieClipResource mcLevel6HitArea;

        /// <summary>
        /// Fields are assigned in order, one clip per block. The dependency lists are lambdas, so a
        /// list may name a field assigned later in this constructor, or a field of another bundle.
        /// Those are read only when the lambda runs, not while this constructor is still running.
        /// </summary>
        static Level6Bundle()
        {
            // Clips that are parts of the level sit under the "animations" subfolder. The level
            // root, path and hit area clips sit directly under the bundle folder.
            MovieClipResource res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcAlarmFore");
            // res1 is reused for every clip. The numbered alias only carries the depends
            // assignment, so it refers to the same object that is stored in the field.
            MovieClipResource res5 = res1;
            res5.depends = () => new object[] { Pack1Bundle.spAlarm };
            mcAlarmFore = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcBonusStarL6");
            MovieClipResource res6 = res1;
            res6.depends = () => new object[] { InterfaceBundle.mcCandyStarStatic };
            mcBonusStarL6 = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcBook2FlyDown2Fore");
            MovieClipResource res7 = res1;
            res7.depends = () => new object[] { Pack1Bundle.spBook2_1, CommonItemsBundle.mcSmoke, Pack1Bundle.spBookOpenLite };
            mcBook2FlyDown2Fore = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcBook2FlyDownFore");
            MovieClipResource res8 = res1;
            res8.depends = () => new object[] { Pack1Bundle.spBook2_1, CommonItemsBundle.mcSmoke, Pack1Bundle.spBookOpen };
            mcBook2FlyDownFore = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcBookCaseFore");
            MovieClipResource res9 = res1;
            res9.depends = () => new object[] { CommonItemsBundle.spRectangularShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spBookCase, Pack1Bundle.spBook, Pack1Bundle.spBook2, Pack1Bundle.spBook3, Pack1Bundle.spBook4, Pack1Bundle.spBook5 };
            mcBookCaseFore = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcBookFlyDownFore");
            MovieClipResource res10 = res1;
            res10.depends = () => new object[] { Pack1Bundle.spBook1_1, Pack1Bundle.spBook1_2, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBook1_3 };
            mcBookFlyDownFore = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampClick");
            MovieClipResource res11 = res1;
            res11.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp, CommonItemsBundle.mcSmoke };
            mcHighLampClick = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampStand");
            MovieClipResource res12 = res1;
            res12.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp };
            mcHighLampStand = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampTurnOn");
            MovieClipResource res13 = res1;
            res13.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp, Pack1Bundle.spLiteFromTheLamp };
            mcHighLampTurnOn = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwAlarm");
            MovieClipResource res14 = res1;
            res14.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils };
            mcOwAlarm = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlBack");
            MovieClipResource res15 = res1;
            res15.depends = () => new object[] { Pack1Bundle.spOwlSitNearBook };
            mcOwlBack = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlMoveToBook");
            MovieClipResource res16 = res1;
            res16.depends = () => new object[] { Pack1Bundle.mcOwlMov2 };
            mcOwlMoveToBook = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlSitOnTheSwing");
            MovieClipResource res17 = res1;
            res17.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils };
            mcOwlSitOnTheSwing = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlSitOnTheTable");
            MovieClipResource res18 = res1;
            res18.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils, Pack1Bundle.spGlasses };
            mcOwlSitOnTheTable = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwing");
            MovieClipResource res19 = res1;
            res19.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString };
            mcSwing = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwls");
            MovieClipResource res20 = res1;
            // mcOwlSitOnTheSwing is a clip from this same bundle. It is listed as a dependency so
            // the nested owl animation loads with the swing.
            res20.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, mcOwlSitOnTheSwing };
            mcSwingOwls = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwlsAlarm");
            MovieClipResource res21 = res1;
            // Swing variants differ only in the owl clip they nest: sitting, alarm or flying
            // (mcOwlMov2 from Pack1Bundle).
            res21.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, mcOwAlarm };
            mcSwingOwlsAlarm = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwlsFly");
            MovieClipResource res22 = res1;
            res22.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, Pack1Bundle.mcOwlMov2 };
            mcSwingOwlsFly = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcTableWithBook");
            MovieClipResource res23 = res1;
            res23.depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spWideTable, Pack1Bundle.spBookOpen };
            mcTableWithBook = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcTableWithLiteBook");
            MovieClipResource res24 = res1;
            res24.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spWideTable, Pack1Bundle.spBookOpenLite };
            mcTableWithLiteBook = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/animations/mcWideTable");
            MovieClipResource res25 = res1;
            res25.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spWideTable };
            mcWideTable = res1;

            res1 = new MovieClipResource("pack_1/Level6Bundle/mcCharPathLevel6");
            MovieClipResource res26 = res1;
            // The character path clip has no artwork dependencies, so it returns an empty list
            // rather than null.
            res26.depends = () => new object[0];
            mcCharPathLevel6 = res1;

            // Level root clip. Its list names every top-level clip placed in the level, so loading
            // it pulls in the whole level.
            res1 = new MovieClipResource("pack_1/Level6Bundle/mcLevel6");
            MovieClipResource res27 = res1;
            // mcCandyStarStatic appears here and also inside mcBonusStarL6's list, so the same
            // resource is reachable twice. mcOwAlarm, mcOwlSitOnTheSwing, mcOwlBack and
            // mcOwlMoveToBook are not listed directly. The first two are reached only through the
            // swing clips. The last two are not named by any list shown here, so loading this root
            // does not reach them.
            res27.depends = () => new object[] { mcBookCaseFore, mcBook2FlyDownFore, mcBook2FlyDown2Fore, mcAlarmFore, mcBookFlyDownFore, mcWideTable, mcTableWithBook, mcTableWithLiteBook, mcHighLampTurnOn, mcHighLampStand, mcHighLampClick, mcOwlSitOnTheTable, mcSwingOwls, mcSwingOwlsAlarm, mcSwingOwlsFly, mcSwing, mcBonusStarL6, InterfaceBundle.mcCandyStarStatic };
            mcLevel6 = res1;

            // The hit area clip is separate from the level root and depends only on the shared hit
            // area sprite.
            res1 = new MovieClipResource("pack_1/Level6Bundle/mcLevel6HitArea");
            MovieClipResource res28 = res1;
            res28.depends = () => new object[] { CommonItemsBundle.spHitArea };
            mcLevel6HitArea = res1;
        }
    }
}
