/*
 * Declares one shared MovieClipResource per clip under pack_2/Level25Bundle, each paired with a
 * depends lambda that returns the resources the clip uses. Those resources are sprites and clips
 * from Pack2Bundle, CommonItemsBundle and InterfaceBundle, or other fields of this class.
 * mcLevel25 is the root of the graph and lists 17 of the 19 animation clips directly;
 * mcPelicanFlyLeft and mcPelicanJumpOnThePlace are reached only through other clips.
 * mcCharPathLevel25 and mcLevel25HitArea are not named by any list here. Because every list sits
 * inside a lambda, no field is read while the type initializes, so declaration order does not
 * constrain which fields a list can name.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// The class holds no instance state, only public static readonly fields. Each resource object
    /// is therefore built once when the type initializes, and every reference to a field gets that
    /// same object.
    /// </summary>
    public class Level25Bundle : ContentBundle
    {
        /// <summary>
        /// Calling depends builds a new array each time, filled with the field values current at
        /// that moment. All four parts of this clip come from Pack2Bundle.
        /// </summary>
        public static readonly MovieClipResource mcDownPelicanClickLeft   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcDownPelicanClickLeft"){
                    depends = () => new object[]{//mcDownPelicanClickLeft
                        Pack2Bundle.mcWhiteBirdWingMove,
                        Pack2Bundle.spPelicanBodyLeft,
                        Pack2Bundle.mcFrontWingMove,
                        Pack2Bundle.spDownBeak,
                }};         
             
        /// <summary>
        /// Holds the same four entries as mcDownPelicanClickLeft, in the same order, and adds
        /// spPlashkaLitePelicanEye2.
        /// </summary>
        public static readonly MovieClipResource mcDownPelicanSitAndWait   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcDownPelicanSitAndWait"){
                    depends = () => new object[]{//mcDownPelicanSitAndWait
                        Pack2Bundle.mcWhiteBirdWingMove,
                        Pack2Bundle.spPelicanBodyLeft,
                        Pack2Bundle.mcFrontWingMove,
                        Pack2Bundle.spDownBeak,
                        Pack2Bundle.spPlashkaLitePelicanEye2,
                }};         
             
        /// <summary>
        /// mcPelicanFlyLeft is declared further down, and static initializers run in textual order,
        /// so a plain array built here would hold null for it. Inside the lambda the field is read
        /// only when depends is called, by which time the field is set.
        /// </summary>
        public static readonly MovieClipResource mcDownPelicanTakeFish   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcDownPelicanTakeFish"){
                    depends = () => new object[]{//mcDownPelicanTakeFish
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBigFishLookRight,
                        mcPelicanFlyLeft,
                        Pack2Bundle.spPlaskaForGoldFish,
                }};         
             
        /// <summary>
        /// Matches mcDownPelicanTakeFish except that it does not list mcPelicanFlyLeft, so these
        /// three sprites are named by both clips.
        /// </summary>
        public static readonly MovieClipResource mcFish   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcFish"){
                    depends = () => new object[]{//mcFish
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBigFishLookRight,
                        Pack2Bundle.spPlaskaForGoldFish,
                }};         
             
        /// <summary>
        /// Uses the Right body sprite and lists the two wing clips in the reverse order of the Left
        /// clips above. It is named directly by mcLevel25 and again through
        /// mcUpPelicanSitOnTheTree.
        /// </summary>
        public static readonly MovieClipResource mcPelicanClickRight   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcPelicanClickRight"){
                    depends = () => new object[]{//mcPelicanClickRight
                        Pack2Bundle.mcFrontWingMove,
                        Pack2Bundle.spPelicanBodyRight,
                        Pack2Bundle.mcWhiteBirdWingMove,
                }};         
             
        /// <summary>
        /// Uses the "2" variants of the wing and body parts. mcLevel25 reaches this clip only
        /// through mcDownPelicanTakeFish.
        /// </summary>
        public static readonly MovieClipResource mcPelicanFlyLeft   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcPelicanFlyLeft"){
                    depends = () => new object[]{//mcPelicanFlyLeft
                        Pack2Bundle.mcWhiteBirdWingMove2,
                        Pack2Bundle.spPelicanBodyLeft2,
                        Pack2Bundle.mcFrontWingMove2,
                        Pack2Bundle.spPlashkaLitePelicanEye2,
                }};         
             
        /// <summary>
        /// Mixes the "2" wing clips with the plain spPelicanBodyLeft and spDownBeak. mcLevel25
        /// reaches it only through mcPelicanWarning.
        /// </summary>
        public static readonly MovieClipResource mcPelicanJumpOnThePlace   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcPelicanJumpOnThePlace"){
                    depends = () => new object[]{//mcPelicanJumpOnThePlace
                        Pack2Bundle.mcWhiteBirdWingMove2,
                        Pack2Bundle.spPelicanBodyLeft,
                        Pack2Bundle.mcFrontWingMove2,
                        Pack2Bundle.spDownBeak,
                }};         
             
        /// <summary>
        /// Nests another clip of this class, so walking its list leads on to the four Pack2Bundle
        /// parts of mcPelicanJumpOnThePlace.
        /// </summary>
        public static readonly MovieClipResource mcPelicanWarning   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcPelicanWarning"){
                    depends = () => new object[]{//mcPelicanWarning
                        mcPelicanJumpOnThePlace,
                        Pack2Bundle.spPlashkaLitePelicanEye2,
                }};         
             
        /// <summary>
        /// Has the single entry Pack2Bundle.mcPelicanFlyRight, the same list as
        /// mcUpPelicanMoveAway.
        /// </summary>
        public static readonly MovieClipResource mcUpPelicanFlyToStage   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanFlyToStage"){
                    depends = () => new object[]{//mcUpPelicanFlyToStage
                        Pack2Bundle.mcPelicanFlyRight,
                }};         
             
        public static readonly MovieClipResource mcUpPelicanMoveAway   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanMoveAway"){
                    depends = () => new object[]{//mcUpPelicanMoveAway
                        Pack2Bundle.mcPelicanFlyRight,
                }};         
             
        /// <summary>
        /// Combines a Pack2Bundle clip with mcDownPelicanClickLeft, which mcLevel25 also names
        /// directly. As a result, that clip appears twice in the graph under the root.
        /// </summary>
        public static readonly MovieClipResource mcUpPelicanMoveDownFromTree   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanMoveDownFromTree"){
                    depends = () => new object[]{//mcUpPelicanMoveDownFromTree
                        Pack2Bundle.mcPelicanFlyRight,
                        mcDownPelicanClickLeft,
                }};         
             
        /// <summary>
        /// This is the only clip in this class that uses spPlashkaLitePelicanEye without the "2"
        /// suffix.
        /// </summary>
        public static readonly MovieClipResource mcUpPelicanSit   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanSit"){
                    depends = () => new object[]{//mcUpPelicanSit
                        Pack2Bundle.mcFrontWingMove,
                        Pack2Bundle.spPelicanBodyRight,
                        Pack2Bundle.mcWhiteBirdWingMove,
                        Pack2Bundle.spPlashkaLitePelicanEye,
                }};         
             
        /// <summary>
        /// Mirrors mcUpPelicanMoveDownFromTree with the right-facing mcPelicanClickRight.
        /// </summary>
        public static readonly MovieClipResource mcUpPelicanSitOnTheTree   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanSitOnTheTree"){
                    depends = () => new object[]{//mcUpPelicanSitOnTheTree
                        Pack2Bundle.mcPelicanFlyRight,
                        mcPelicanClickRight,
                }};         
             
        /// <summary>
        /// Names only Pack2Bundle.mcPelicanAlarmRight.
        /// </summary>
        public static readonly MovieClipResource mcUpPelicanWarning   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcUpPelicanWarning"){
                    depends = () => new object[]{//mcUpPelicanWarning
                        Pack2Bundle.mcPelicanAlarmRight,
                }};         
             
        /// <summary>
        /// Whale sprite, fountain clip and eye sprite form the base that mcWhalePushFishFore
        /// extends.
        /// </summary>
        public static readonly MovieClipResource mcWhalePush27Fore   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcWhalePush27Fore"){
                    depends = () => new object[]{//mcWhalePush27Fore
                        Pack2Bundle.spWhale,
                        Pack2Bundle.mcFountain,
                        Pack2Bundle.spPlashkaWhaleEye,
                }};         
             
        /// <summary>
        /// InterfaceBundle.mcCandyStarStatic is listed here and also directly by mcLevel25, so it
        /// appears at two depths of the graph.
        /// </summary>
        public static readonly MovieClipResource mcWhalePush27Star   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcWhalePush27Star"){
                    depends = () => new object[]{//mcWhalePush27Star
                        Pack2Bundle.mcFountain,
                        InterfaceBundle.mcCandyStarStatic,
                }};         
             
        /// <summary>
        /// Holds the three entries of mcWhalePush27Fore plus spBigFishLookRight and
        /// spSmallRoundShadow.
        /// </summary>
        public static readonly MovieClipResource mcWhalePushFishFore   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcWhalePushFishFore"){
                    depends = () => new object[]{//mcWhalePushFishFore
                        Pack2Bundle.spWhale,
                        Pack2Bundle.mcFountain,
                        Pack2Bundle.spPlashkaWhaleEye,
                        Pack2Bundle.spBigFishLookRight,
                        CommonItemsBundle.spSmallRoundShadow,
                }};         
             
        /// <summary>
        /// Shares spSmallRoundShadow and spWindBase with mcWindMetterStatic but uses mcVint where
        /// that clip uses mcVi2Mov.
        /// </summary>
        public static readonly MovieClipResource mcWindMetter   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcWindMetter"){
                    depends = () => new object[]{//mcWindMetter
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spWindBase,
                        Pack2Bundle.mcVint,
                }};         
             
        /// <summary>
        /// This is the only clip in this class that names CommonItemsBundle.mcSmoke.
        /// </summary>
        public static readonly MovieClipResource mcWindMetterStatic   
         = new MovieClipResource("pack_2/Level25Bundle/animations/mcWindMetterStatic"){
                    depends = () => new object[]{//mcWindMetterStatic
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spWindBase,
                        Pack2Bundle.mcVi2Mov,
                        CommonItemsBundle.mcSmoke,
                }};         
             
        /// <summary>
        /// The lambda returns a zero-length array, not null, so anything iterating it simply finds
        /// no entries. The path lies directly under Level25Bundle, outside the animations folder.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel25   
         = new MovieClipResource("pack_2/Level25Bundle/mcCharPathLevel25"){
                    depends = () => new object[]{//mcCharPathLevel25
                }};         
             
        /// <summary>
        /// The root list mixes 17 clips of this class with InterfaceBundle.mcCandyStarStatic and
        /// Pack2Bundle.mcWhaleStayFore, making 19 entries. Several clips are also named inside
        /// other entries, so a walk of the full graph meets them more than once.
        /// </summary>
        public static readonly MovieClipResource mcLevel25   
         = new MovieClipResource("pack_2/Level25Bundle/mcLevel25"){  
                    depends = () => new object[]{//mcLevel25
                    mcWhalePushFishFore,
                    mcWhalePush27Fore,
                    mcWhalePush27Star,
                    InterfaceBundle.mcCandyStarStatic,
                    Pack2Bundle.mcWhaleStayFore,
                    mcUpPelicanMoveDownFromTree,
                    mcPelicanWarning,
                    mcDownPelicanTakeFish,
                    mcFish,
                    mcWindMetterStatic,
                    mcDownPelicanSitAndWait,
                    mcDownPelicanClickLeft,
                    mcUpPelicanSit,
                    mcUpPelicanWarning,
                    mcPelicanClickRight,
                    mcUpPelicanFlyToStage,
                    mcUpPelicanMoveAway,
                    mcUpPelicanSitOnTheTree,
                    mcWindMetter,
                }};             
             
        /// <summary>
        /// Its list holds only CommonItemsBundle.spHitArea, and mcLevel25 does not name it.
        /// </summary>
        public static readonly MovieClipResource mcLevel25HitArea   
         = new MovieClipResource("pack_2/Level25Bundle/mcLevel25HitArea"){
                    depends = () => new object[]{//mcLevel25HitArea
                        CommonItemsBundle.spHitArea,
                }};          
    }
}
