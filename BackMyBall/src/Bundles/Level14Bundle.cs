/*
 * Declares one level's asset catalogue as static movie-clip resources. Each is built from a path
 * string under "pack_1/Level14Bundle" and a deferred list of other resources. Most sit in the
 * "animations" subfolder and point at sprites and clips held as statics on Pack1Bundle,
 * CommonItemsBundle and InterfaceBundle, or at siblings in this class. mcLevel14 ties the set
 * together: every clip in the animations folder is named either in its list or in the list of a
 * clip it names. mcCharPathLevel14 and mcLevel14HitArea are kept out of that list.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles {
    /// <summary>
    /// Holds no instance state. Every member is a static readonly field, so each resource object is
    /// created once, during the type's static initialization, in the order the fields appear.
    /// </summary>
    public class Level14Bundle : ContentBundle {
        /// <summary>
        /// Each depends value is an anonymous delegate rather than an array built in the
        /// initializer, so the fields inside it are read only when the delegate is called. This
        /// matters because static readonly fields are assigned top to bottom, and an eager array
        /// would capture null for any sibling declared further down. Each call also builds a fresh
        /// array.
        /// </summary>
        public static readonly MovieClipResource mcAddSoap = new MovieClipResource("pack_1/Level14Bundle/animations/mcAddSoap") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spSoap, 
                    CommonItemsBundle.mcTear};
            }};
        
        public static readonly MovieClipResource mcAddSoapEmpty = new MovieClipResource("pack_1/Level14Bundle/animations/mcAddSoapEmpty") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spSoap};
            }};
        
        /// <summary>
        /// mcTearEmptyBath is declared near the end of the class, and the deferred delegate is what
        /// lets this entry name it without reading null. Any new entry that names a later sibling
        /// needs the same delegate form.
        /// </summary>
        public static readonly MovieClipResource mcAddSoapEmptyBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcAddSoapEmptyBath") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spSoap, 
                    mcTearEmptyBath};
            }};
        
        /// <summary>
        /// Names mcBathTap, declared just below, through the same deferred lookup. mcBath is not in
        /// mcLevel14's list. It appears instead in the lists of mcBubblesWaterBath, mcSoapWaterBath
        /// and mcWaterBath.
        /// </summary>
        public static readonly MovieClipResource mcBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcBath") {
            depends = delegate {
                return new object[]{
                    CommonItemsBundle.spBigRoundShadow, 
                    CommonItemsBundle.spSmallRoundShadow, 
                    Pack1Bundle.spBathShnoor, 
                    Pack1Bundle.spMixer, 
                    Pack1Bundle.spBath, 
                    mcBathTap};
            }};
        
        /// <summary>
        /// Only mcBath names this clip, so its four tap sprites are connected to mcLevel14 two
        /// steps away.
        /// </summary>
        public static readonly MovieClipResource mcBathTap = new MovieClipResource("pack_1/Level14Bundle/animations/mcBathTap") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spForBathTap1, 
                    Pack1Bundle.spForBathTap2, 
                    Pack1Bundle.spForBathTap3, 
                    Pack1Bundle.spForBathTap4};
            }};
        
        /// <summary>
        /// Lists the same five items as mcSoapWaterBath plus Pack1Bundle.mcBubblesMov.
        /// </summary>
        public static readonly MovieClipResource mcBubblesWaterBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcBubblesWaterBath") {
            depends = delegate {
                return new object[]{
                    mcBath, 
                    Pack1Bundle.spKranRight, 
                    Pack1Bundle.spWaterInBath, 
                    Pack1Bundle.mcBubblesMov, 
                    Pack1Bundle.spToBath, 
                    Pack1Bundle.spPena};
            }};
        
        public static readonly MovieClipResource mcBubls = new MovieClipResource("pack_1/Level14Bundle/animations/mcBubls") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spForBubl1, 
                    Pack1Bundle.spForBubl2};
            }};
        
        public static readonly MovieClipResource mcCandystarFlyUp = new MovieClipResource("pack_1/Level14Bundle/animations/mcCandystarFlyUp") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.mcBubl1, 
                    InterfaceBundle.mcCandyStarStatic};
            }};
        
        /// <summary>
        /// Mixes clips and sprites from three sources, including mcBubls from this class. No other
        /// list here names mcBubls, so this entry is its only link to mcLevel14.
        /// </summary>
        public static readonly MovieClipResource mcDogDuckMovInBubbles = new MovieClipResource("pack_1/Level14Bundle/animations/mcDogDuckMovInBubbles") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.mcDogStatic, 
                    CommonItemsBundle.mcReflex, 
                    mcBubls, 
                    Pack1Bundle.spDuck, 
                    CommonItemsBundle.mcReflex2};
            }};
        
        public static readonly MovieClipResource mcDogFlyUp = new MovieClipResource("pack_1/Level14Bundle/animations/mcDogFlyUp") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spDuck, 
                    Pack1Bundle.mcBubl1, 
                    Pack1Bundle.mcDogStatic, 
                    Pack1Bundle.mcDogMakeSteps, 
                    Pack1Bundle.mcDogJump, 
                    CommonItemsBundle.mcBubl2};
            }};
        
        public static readonly MovieClipResource mcDuckMakeLoop = new MovieClipResource("pack_1/Level14Bundle/animations/mcDuckMakeLoop") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spDuck};
            }};
        
        public static readonly MovieClipResource mcDuckMovEmptyBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcDuckMovEmptyBath") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spDuck, 
                    Pack1Bundle.spToBath};
            }};
        
        public static readonly MovieClipResource mcDuckMovInBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcDuckMovInBath") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spDuck};
            }};
        
        public static readonly MovieClipResource mcDuckMovToBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcDuckMovToBath") {
            depends = delegate {
                return new object[]{
                    CommonItemsBundle.spSmallRoundShadow, 
                    Pack1Bundle.spDuck};
            }};
        
        public static readonly MovieClipResource mcDuckTouchDown = new MovieClipResource("pack_1/Level14Bundle/animations/mcDuckTouchDown") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spDuck};
            }};
        
        /// <summary>
        /// mcKranLeft and mcKranRight each list only Pack1Bundle.spKranRight.
        /// </summary>
        public static readonly MovieClipResource mcKranLeft = new MovieClipResource("pack_1/Level14Bundle/animations/mcKranLeft") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spKranRight};
            }};
        
        public static readonly MovieClipResource mcKranRight = new MovieClipResource("pack_1/Level14Bundle/animations/mcKranRight") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spKranRight};
            }};
        
        public static readonly MovieClipResource mcShowerBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcShowerBath") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spShower1, 
                    Pack1Bundle.spShower3, 
                    Pack1Bundle.spShower2};
            }};
        
        public static readonly MovieClipResource mcSmallBookcase = new MovieClipResource("pack_1/Level14Bundle/animations/mcSmallBookcase") {
            depends = delegate {
                return new object[]{
                    Pack1Bundle.spSimpleShelf};
            }};
        
        public static readonly MovieClipResource mcSoapWaterBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcSoapWaterBath") {
            depends = delegate {
                return new object[]{
                    mcBath, 
                    Pack1Bundle.spKranRight, 
                    Pack1Bundle.spWaterInBath, 
                    Pack1Bundle.spToBath, 
                    Pack1Bundle.spPena};
            }};
        
        /// <summary>
        /// Only mcAddSoapEmptyBath names this clip, so changing its list affects that entry and,
        /// through it, mcLevel14.
        /// </summary>
        public static readonly MovieClipResource mcTearEmptyBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcTearEmptyBath") {
            depends = delegate {
                return new object[]{
                    CommonItemsBundle.spTear};
            }};
        
        /// <summary>
        /// Shares mcBath, spKranRight, spToBath and spWaterInBath with the other two water-bath
        /// entries. Instead of spPena, it adds the two waterfall sprites.
        /// </summary>
        public static readonly MovieClipResource mcWaterBath = new MovieClipResource("pack_1/Level14Bundle/animations/mcWaterBath") {
            depends = delegate {
                return new object[]{
                    mcBath, 
                    Pack1Bundle.spKranRight, 
                    Pack1Bundle.spToBath, 
                    Pack1Bundle.spWaterInBath, 
                    Pack1Bundle.spWaterFall1, 
                    Pack1Bundle.spWaterFall2};
            }};
        
        /// <summary>
        /// Returns an empty array, so this clip names no other resources. Like mcLevel14 and
        /// mcLevel14HitArea, its path has no "animations" segment.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel14 = new MovieClipResource("pack_1/Level14Bundle/mcCharPathLevel14") {
            depends = delegate {
                return new object[]{};
            }};
        
        /// <summary>
        /// Names twenty-one resources: eighteen clips from this class and three from Pack1Bundle
        /// and InterfaceBundle. The other four animation clips here (mcBath, mcBathTap, mcBubls and
        /// mcTearEmptyBath) are named only inside those eighteen. A new animation is therefore
        /// connected to this entry only if it is added here or to one of the listed clips.
        /// </summary>
        public static readonly MovieClipResource mcLevel14 = new MovieClipResource("pack_1/Level14Bundle/mcLevel14") {
            depends = delegate {
                return new object[]{
                    mcSoapWaterBath, 
                    mcBubblesWaterBath, 
                    mcWaterBath, 
                    mcDuckMovToBath, 
                    mcDuckMovInBath, 
                    mcShowerBath, 
                    mcKranRight, 
                    mcKranLeft, 
                    Pack1Bundle.mcDogStatic, 
                    mcDogFlyUp, 
                    mcCandystarFlyUp, 
                    InterfaceBundle.mcCandyStarStatic, 
                    Pack1Bundle.mcDogMakeNoise, 
                    mcSmallBookcase, 
                    mcAddSoap, 
                    mcAddSoapEmpty, 
                    mcAddSoapEmptyBath, 
                    mcDogDuckMovInBubbles, 
                    mcDuckMovEmptyBath, 
                    mcDuckMakeLoop, 
                    mcDuckTouchDown};
            }};
        
        /// <summary>
        /// Names only CommonItemsBundle.spHitArea. This entry and mcLevel14 do not list each other.
        /// </summary>
        public static readonly MovieClipResource mcLevel14HitArea = new MovieClipResource("pack_1/Level14Bundle/mcLevel14HitArea") {
            depends = delegate {
                return new object[]{
                    CommonItemsBundle.spHitArea};
            }};
    }
}
