/*
 * Declares one animation resource for each level 6 asset path and records which other resources
 * each one needs. The static constructor fills every field once, creating a MovieClipResource from
 * a path and giving it a depends callback that returns the resources it relies on. Those lists
 * point into Pack1Bundle, CommonItemsBundle, InterfaceBundle and this class's own fields. The
 * result is a tree: mcLevel6 sits at the root and lists most of the level's animation clips, which
 * in turn list shared sprites. mcCharPathLevel6 and mcLevel6HitArea stand apart from that root.
 */
namespace BackMyBall.Bundles
{
    using ActionLib.Engine.Resources;

    /// <summary>
    /// The class adds only static state. Nothing here needs an instance, and every field is ready
    /// once the class is first touched.
    /// </summary>
    public class Level6Bundle : ContentBundle
    {
        /// <summary>
        /// Each readonly field can only be assigned inside the static constructor below. They are
        /// set there once and never replaced, so code elsewhere can cache the references.
        /// </summary>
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
        /// C# runs this once, before any field of the class is first read. A throw here makes the
        /// whole type unusable for the rest of the process.
        /// </summary>
        static Level6Bundle()
        {
            // Clips under the animations folder are sub-clips that the level root below refers to.
            // Reusing the resource local is harmless because no depends lambda captures it; each
            // lambda reads static fields instead.
            MovieClipResource resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcAlarmFore");
            // The array is built each time depends is invoked, not now. Fields named inside it,
            // including those of other bundles, are read at that moment, and reading them starts
            // those bundles' own static constructors if they have not run yet.
            resource.depends = () => new object[] { Pack1Bundle.spAlarm };
            mcAlarmFore = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcBonusStarL6");
            resource.depends = () => new object[] { InterfaceBundle.mcCandyStarStatic };
            mcBonusStarL6 = resource;

            // These two book clips share spBook2_1 and mcSmoke and differ only in the open-book
            // sprite, spBookOpenLite here against spBookOpen next.
            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcBook2FlyDown2Fore");
            resource.depends = () => new object[] { Pack1Bundle.spBook2_1, CommonItemsBundle.mcSmoke, Pack1Bundle.spBookOpenLite };
            mcBook2FlyDown2Fore = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcBook2FlyDownFore");
            resource.depends = () => new object[] { Pack1Bundle.spBook2_1, CommonItemsBundle.mcSmoke, Pack1Bundle.spBookOpen };
            mcBook2FlyDownFore = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcBookCaseFore");
            resource.depends = () => new object[] { CommonItemsBundle.spRectangularShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spBookCase, Pack1Bundle.spBook, Pack1Bundle.spBook2, Pack1Bundle.spBook3, Pack1Bundle.spBook4, Pack1Bundle.spBook5 };
            mcBookCaseFore = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcBookFlyDownFore");
            resource.depends = () => new object[] { Pack1Bundle.spBook1_1, Pack1Bundle.spBook1_2, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBook1_3 };
            mcBookFlyDownFore = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampClick");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp, CommonItemsBundle.mcSmoke };
            mcHighLampClick = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampStand");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp };
            mcHighLampStand = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcHighLampTurnOn");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.mcHighLamp, Pack1Bundle.spLiteFromTheLamp };
            mcHighLampTurnOn = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwAlarm");
            resource.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils };
            mcOwAlarm = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlBack");
            resource.depends = () => new object[] { Pack1Bundle.spOwlSitNearBook };
            mcOwlBack = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlMoveToBook");
            resource.depends = () => new object[] { Pack1Bundle.mcOwlMov2 };
            mcOwlMoveToBook = resource;

            // Shares its sprite list exactly with mcOwAlarm, and mcOwlSitOnTheTable adds only
            // spGlasses to it.
            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlSitOnTheSwing");
            resource.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils };
            mcOwlSitOnTheSwing = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcOwlSitOnTheTable");
            resource.depends = () => new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils, Pack1Bundle.spGlasses };
            mcOwlSitOnTheTable = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwing");
            resource.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString };
            mcSwing = resource;

            // Nests a clip from this same bundle, mcOwlSitOnTheSwing, so loading the swing pulls
            // in its four owl sprites one level down.
            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwls");
            resource.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, mcOwlSitOnTheSwing };
            mcSwingOwls = resource;

            // Same swing sprites as mcSwing, plus the mcOwAlarm clip from this class.
            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwlsAlarm");
            resource.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, mcOwAlarm };
            mcSwingOwlsAlarm = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcSwingOwlsFly");
            resource.depends = () => new object[] { Pack1Bundle.spSwingOwls, CommonItemsBundle.spBlackLongString, Pack1Bundle.mcOwlMov2 };
            mcSwingOwlsFly = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcTableWithBook");
            resource.depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spWideTable, Pack1Bundle.spBookOpen };
            mcTableWithBook = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcTableWithLiteBook");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spWideTable, Pack1Bundle.spBookOpenLite };
            mcTableWithLiteBook = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/animations/mcWideTable");
            resource.depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spWideTable };
            mcWideTable = resource;

            // The character path clip lives outside the animations folder, and its empty array
            // means it needs nothing else loaded first.
            resource = new MovieClipResource("pack_1/Level6Bundle/mcCharPathLevel6");
            resource.depends = () => new object[0];
            mcCharPathLevel6 = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/mcLevel6");
            // The level root mostly names this class's animation fields, each of which brings its
            // own list. InterfaceBundle.mcCandyStarStatic appears here directly and also through
            // mcBonusStarL6. mcOwlSitOnTheSwing, mcOwAlarm, mcOwlBack and mcOwlMoveToBook are
            // reached only through other clips or not from here at all.
            resource.depends = () => new object[] { mcBookCaseFore, mcBook2FlyDownFore, mcBook2FlyDown2Fore, mcAlarmFore, mcBookFlyDownFore, mcWideTable, mcTableWithBook, mcTableWithLiteBook, mcHighLampTurnOn, mcHighLampStand, mcHighLampClick, mcOwlSitOnTheTable, mcSwingOwls, mcSwingOwlsAlarm, mcSwingOwlsFly, mcSwing, mcBonusStarL6, InterfaceBundle.mcCandyStarStatic };
            mcLevel6 = resource;

            resource = new MovieClipResource("pack_1/Level6Bundle/mcLevel6HitArea");
            // The hit-area clip needs only the shared spHitArea sprite and is not listed under
            // mcLevel6.
            resource.depends = () => new object[] { CommonItemsBundle.spHitArea };
            mcLevel6HitArea = resource;
        }
    }
}
