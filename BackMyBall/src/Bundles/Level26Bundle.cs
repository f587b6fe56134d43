/*
 * Declares one shared MovieClipResource per clip under pack_2/Level26Bundle, each with a depends
 * lambda that names the sprites and clips it uses from Pack2Bundle, CommonItemsBundle and
 * InterfaceBundle. mcLevel26 is the root: its list names all 17 animation clips of this class plus
 * seven resources from other bundles. None of the other clips here names a clip of this class.
 * mcCharPathLevel26 and mcLevel26HitArea stay outside the root list. The lambdas delay every field
 * read until depends is called, so static initialization order does not affect the lists.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// The class holds only public static readonly fields, so each resource object is created once
    /// when the type initializes and is shared by every reader.
    /// </summary>
    public class Level26Bundle : ContentBundle
    {
        /// <summary>
        /// Holds the opened cover and chest sprites plus a shadow. mcBigChestOpenCrab builds on
        /// this set.
        /// </summary>
        public static readonly MovieClipResource mcBigChestOpenClick26   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBigChestOpenClick26"){
                    depends = () => new object[]{//mcBigChestOpenClick26
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBigChestCoverOpened,
                        Pack2Bundle.spBigChest,
                }};         
             
        /// <summary>
        /// Holds the three entries of mcBigChestOpenClick26 plus Pack2Bundle.mcBigChest and
        /// spKrabC, making five entries.
        /// </summary>
        public static readonly MovieClipResource mcBigChestOpenCrab   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBigChestOpenCrab"){
                    depends = () => new object[]{//mcBigChestOpenCrab
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.mcBigChest,
                        Pack2Bundle.spBigChestCoverOpened,
                        Pack2Bundle.spKrabC,
                        Pack2Bundle.spBigChest,
                }};         
             
        /// <summary>
        /// With eight entries, this is the largest list apart from the root.
        /// Pack2Bundle.mcMonstricStayRight appears here and again directly in mcLevel26.
        /// </summary>
        public static readonly MovieClipResource mcBotMov   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBotMov"){
                    depends = () => new object[]{//mcBotMov
                        Pack2Bundle.spFishingLine,
                        Pack2Bundle.spRodFloatIn,
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.mcBot,
                        Pack2Bundle.spFishRod,
                        Pack2Bundle.mcBucket26,
                        Pack2Bundle.mcMonstricStayRight,
                        Pack2Bundle.spRopePiece,
                }};         
             
        /// <summary>
        /// Its two entries are a subset of mcBotMov's list.
        /// </summary>
        public static readonly MovieClipResource mcBotStatic   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBotStatic"){
                    depends = () => new object[]{//mcBotStatic
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.mcBot,
                }};         
             
        /// <summary>
        /// Pack2Bundle.mcBucket26 is shared by this clip, mcBucketPours and mcBotMov.
        /// </summary>
        public static readonly MovieClipResource mcBucket   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBucket"){
                    depends = () => new object[]{//mcBucket
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.mcBucket26,
                        CommonItemsBundle.mcSmoke,
                }};         
             
        /// <summary>
        /// Swaps the shadow sprite of mcBucket for spBucketWater and keeps mcBucket26 and mcSmoke.
        /// </summary>
        public static readonly MovieClipResource mcBucketPours   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcBucketPours"){
                    depends = () => new object[]{//mcBucketPours
                        Pack2Bundle.mcBucket26,
                        Pack2Bundle.spBucketWater,
                        CommonItemsBundle.mcSmoke,
                }};         
             
        /// <summary>
        /// Names only Pack2Bundle.mcCrabStep.
        /// </summary>
        public static readonly MovieClipResource mcCrabMovToTheRope   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcCrabMovToTheRope"){
                    depends = () => new object[]{//mcCrabMovToTheRope
                        Pack2Bundle.mcCrabStep,
                }};         
             
        /// <summary>
        /// Matches mcFishRodEasyMov with spKrug added, in a different order.
        /// </summary>
        public static readonly MovieClipResource mcFishRodBiteMov   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcFishRodBiteMov"){
                    depends = () => new object[]{//mcFishRodBiteMov
                        Pack2Bundle.spFishingLine,
                        Pack2Bundle.spFishRod,
                        Pack2Bundle.spKrug,
                        Pack2Bundle.spRodFloatIn,
                }};         
             
        /// <summary>
        /// This three-sprite set of line, rod and float is also contained in mcBotMov and
        /// mcMonstricMovFishRod.
        /// </summary>
        public static readonly MovieClipResource mcFishRodEasyMov   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcFishRodEasyMov"){
                    depends = () => new object[]{//mcFishRodEasyMov
                        Pack2Bundle.spFishingLine,
                        Pack2Bundle.spFishRod,
                        Pack2Bundle.spRodFloatIn,
                }};         
             
        /// <summary>
        /// Lists only the shadow and bonfire sprites, while mcFlameExtinguishedFore adds
        /// mcFlameFore and mcFade to the same pair.
        /// </summary>
        public static readonly MovieClipResource mcFlameExtinguishedClickFore   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcFlameExtinguishedClickFore"){
                    depends = () => new object[]{//mcFlameExtinguishedClickFore
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBonfire,
                }};         
             
        /// <summary>
        /// Pack2Bundle.mcFlameFore is also named by mcRocketFlyFore, so the two clips share that
        /// resource.
        /// </summary>
        public static readonly MovieClipResource mcFlameExtinguishedFore   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcFlameExtinguishedFore"){
                    depends = () => new object[]{//mcFlameExtinguishedFore
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBonfire,
                        Pack2Bundle.mcFlameFore,
                        CommonItemsBundle.mcFade,
                }};         
             
        /// <summary>
        /// With twelve entries, this list names both spRodFloatOut and spRodFloatIn. It also
        /// includes InterfaceBundle.mcCandyStarStatic, which mcLevel26 lists directly as well.
        /// </summary>
        public static readonly MovieClipResource mcMonstricMovFishRod   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcMonstricMovFishRod"){
                    depends = () => new object[]{//mcMonstricMovFishRod
                        Pack2Bundle.spFishingLine,
                        Pack2Bundle.spRodFloatOut,
                        Pack2Bundle.spFishRod,
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spStrangerFoot,
                        Pack2Bundle.spMonsrykBody,
                        Pack2Bundle.spStrangerRightHand,
                        Pack2Bundle.spStrangerLeftHand,
                        Pack2Bundle.spMonstrykEye,
                        InterfaceBundle.mcCandyStarStatic,
                        Pack2Bundle.spKrug,
                        Pack2Bundle.spRodFloatIn,
                }};         
             
        /// <summary>
        /// Holds the same pair as mcRocketsFore plus Pack2Bundle.mcFlameFore.
        /// </summary>
        public static readonly MovieClipResource mcRocketFlyFore   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcRocketFlyFore"){
                    depends = () => new object[]{//mcRocketFlyFore
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.mcFlameFore,
                        Pack2Bundle.spRockets,
                }};         
             
        /// <summary>
        /// Has the same two entries as mcRocketsFore.
        /// </summary>
        public static readonly MovieClipResource mcRocketsClickFore   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcRocketsClickFore"){
                    depends = () => new object[]{//mcRocketsClickFore
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spRockets,
                }};         
             
        /// <summary>
        /// Its list is identical to mcRocketsClickFore's, so the two clips name the same shared
        /// resources.
        /// </summary>
        public static readonly MovieClipResource mcRocketsFore   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcRocketsFore"){
                    depends = () => new object[]{//mcRocketsFore
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spRockets,
                }};         
             
        /// <summary>
        /// Shares spSmallRoundShadow and spBecket with mcRopeBotCut and adds spFishingLine, where
        /// mcRopeBotCut uses spRopePiece1.
        /// </summary>
        public static readonly MovieClipResource mcRopeBot   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcRopeBot"){
                    depends = () => new object[]{//mcRopeBot
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBecket,
                        Pack2Bundle.spFishingLine,
                }};         
             
        /// <summary>
        /// Names spRopePiece1, while mcBotMov names spRopePiece, so the two lists refer to
        /// different Pack2Bundle fields.
        /// </summary>
        public static readonly MovieClipResource mcRopeBotCut   
         = new MovieClipResource("pack_2/Level26Bundle/animations/mcRopeBotCut"){
                    depends = () => new object[]{//mcRopeBotCut
                        CommonItemsBundle.spSmallRoundShadow,
                        Pack2Bundle.spBecket,
                        Pack2Bundle.spRopePiece1,
                }};         
             
        /// <summary>
        /// The lambda returns an empty array rather than null, so a reader finds no dependencies to
        /// visit. The path lies directly under Level26Bundle.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel26   
         = new MovieClipResource("pack_2/Level26Bundle/mcCharPathLevel26"){
                    depends = () => new object[]{//mcCharPathLevel26
                }};         
             
        /// <summary>
        /// The 24 entries combine all 17 animation clips of this class with seven others from
        /// Pack2Bundle and InterfaceBundle. Because the list is built inside a lambda, it can name
        /// any field regardless of declaration order.
        /// </summary>
        public static readonly MovieClipResource mcLevel26   
         = new MovieClipResource("pack_2/Level26Bundle/mcLevel26"){  
                    depends = () => new object[]{//mcLevel26
                    mcBotStatic,
                    mcBotMov,
                    Pack2Bundle.mcBucketDefaultClick,
                    mcFishRodEasyMov,
                    mcFishRodBiteMov,
                    mcMonstricMovFishRod,
                    InterfaceBundle.mcCandyStarStatic,
                    mcRopeBotCut,
                    Pack2Bundle.mcMonstricAlarm,
                    Pack2Bundle.mcMonstricStayRight,
                    mcBucket,
                    mcBigChestOpenCrab,
                    mcBigChestOpenClick26,
                    mcFlameExtinguishedFore,
                    mcFlameExtinguishedClickFore,
                    Pack2Bundle.mcFlameBonFireFore,
                    mcRocketsFore,
                    mcRocketsClickFore,
                    mcRocketFlyFore,
                    mcBucketPours,
                    Pack2Bundle.mcCrabTransform,
                    Pack2Bundle.mcCrabTransformBack,
                    mcRopeBot,
                    mcCrabMovToTheRope,
                }};             
             
        /// <summary>
        /// Depends only on CommonItemsBundle.spHitArea and, like mcCharPathLevel26, is not named by
        /// mcLevel26.
        /// </summary>
        public static readonly MovieClipResource mcLevel26HitArea   
         = new MovieClipResource("pack_2/Level26Bundle/mcLevel26HitArea"){
                    depends = () => new object[]{//mcLevel26HitArea
                        CommonItemsBundle.spHitArea,
                }};          
    }
}
