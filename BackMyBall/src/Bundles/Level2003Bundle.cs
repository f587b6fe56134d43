namespace BackMyBall.Bundles
{
    using BackMyBall;
    using ActionLib.Engine.Resources;
    
    /// <summary>
    /// Bundle class for bundle Level2003Bundle
    /// </summary>
    public class Level2003Bundle : ContentBundle
    {
        /// <summary>
        /// mcCharPathLevel2003_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel2003 = new MovieClipResource("pack_tutorial/Level2003Bundle/mcCharPathLevel2003")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcLevel2003_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2003 = new MovieClipResource("pack_tutorial/Level2003Bundle/mcLevel2003")
        {
            depends = () => new object[]{Pack1Bundle.mcCatSleeping,PackTutorBundle.mcCatShowVoiceTut2,Pack1Bundle.mcArrow2,},
        };
        /// <summary>
        /// mcLevel2003HitArea_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel2003HitArea = new MovieClipResource("pack_tutorial/Level2003Bundle/mcLevel2003HitArea")
        {
            depends = () => new object[]{CommonItemsBundle.spHitArea,},
        };
    }
}
