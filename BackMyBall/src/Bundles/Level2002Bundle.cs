namespace BackMyBall.Bundles
{
    using BackMyBall;
    using ActionLib.Engine.Resources;
    
    /// <summary>
    /// Bundle class for bundle Level2002Bundle
    /// </summary>
    public class Level2002Bundle : ContentBundle
    {
        /// <summary>
        /// mcCharPathLevel2002_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel2002 = new MovieClipResource("pack_tutorial/Level2002Bundle/mcCharPathLevel2002")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcLevel2002_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2002 = new MovieClipResource("pack_tutorial/Level2002Bundle/mcLevel2002")
        {
            depends = () => new object[]{Pack1Bundle.mcGap,PackTutorBundle.mcCubeToTheGape,Pack1Bundle.mcArrow2,},
        };
        /// <summary>
        /// mcLevel2002HitArea_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2002HitArea = new MovieClipResource("pack_tutorial/Level2002Bundle/mcLevel2002HitArea")
        {
            depends = () => new object[]{CommonItemsBundle.spHitArea,},
        };
    }
}
