namespace BackMyBall.Bundles
{
    using BackMyBall;
    using ActionLib.Engine.Resources;
    
    /// <summary>
    /// Bundle class for bundle Level2001Bundle
    /// </summary>
    public class Level2001Bundle : ContentBundle
    {
        /// <summary>
        /// mcCharPathLevel2001_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel2001 = new MovieClipResource("pack_tutorial/Level2001Bundle/mcCharPathLevel2001")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcLevel2001_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2001 = new MovieClipResource("pack_tutorial/Level2001Bundle/mcLevel2001")
        {
            depends = () => new object[]{Pack1Bundle.mcGap,Pack1Bundle.mcArrow2,},
        };
        /// <summary>
        /// mcLevel2001HitArea_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2001HitArea = new MovieClipResource("pack_tutorial/Level2001Bundle/mcLevel2001HitArea")
        {
            depends = () => new object[]{CommonItemsBundle.spHitArea,},
        };
    }
}
