namespace BackMyBall.Bundles
{
    using BackMyBall;
    using ActionLib.Engine.Resources;
    
    /// <summary>
    /// Bundle class for bundle Level1Bundle
    /// </summary>
    public class Level1Bundle : ContentBundle
    {
        /// <summary>
        /// mcBonusStarL1_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcBonusStarL1 = new MovieClipResource("pack_1/Level1Bundle/animations/mcBonusStarL1")
        {
            depends = () => new object[]{InterfaceBundle.mcCandyStarStatic,},
        };
        /// <summary>
        /// mcHole_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcHole = new MovieClipResource("pack_1/Level1Bundle/animations/mcHole")
        {
            depends = () => new object[]{Pack1Bundle.spHole,},
        };
        /// <summary>
        /// mcMouseRunFromHole_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMouseRunFromHole = new MovieClipResource("pack_1/Level1Bundle/animations/mcMouseRunFromHole")
        {
            depends = () => new object[]{mcHole,Pack1Bundle.spMouseBody,Pack1Bundle.spEar,},
        };
        /// <summary>
        /// mcRedMark_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcRedMark = new MovieClipResource("pack_1/Level1Bundle/animations/mcRedMark")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcCharPathLevel1_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel1 = new MovieClipResource("pack_1/Level1Bundle/mcCharPathLevel1")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcLevel1_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel1 = new MovieClipResource("pack_1/Level1Bundle/mcLevel1")
        {
            depends = () => new object[]{Pack1Bundle.mcCatSleeping,InterfaceBundle.mcCandyStarStatic,Pack1Bundle.mcArrow2,mcBonusStarL1,Pack1Bundle.mcCatShowVoice,Pack1Bundle.mcCatRunningToTheHole,mcMouseRunFromHole,Pack1Bundle.mcEyeMouse,Pack1Bundle.mcCatSitBack,mcRedMark,},
        };
        /// <summary>
        /// mcLevel1HitArea_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel1HitArea = new MovieClipResource("pack_1/Level1Bundle/mcLevel1HitArea")
        {
            depends = () => new object[]{CommonItemsBundle.spHitArea,},
        };
    }
}
