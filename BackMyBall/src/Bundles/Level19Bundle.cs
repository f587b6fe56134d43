namespace BackMyBall.Bundles
{
    using BackMyBall;
    using ActionLib.Engine.Resources;
    
    /// <summary>
    /// Bundle class for bundle Level19Bundle
    /// </summary>
    public class Level19Bundle : ContentBundle
    {
        /// <summary>
        /// mcCatAlarm2_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCatAlarm2 = new MovieClipResource("pack_1/Level19Bundle/animations/mcCatAlarm2")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCatsTail2,Pack1Bundle.spCatsPaw2,Pack1Bundle.spCatsBody2,Pack1Bundle.spCatsSmile,Pack1Bundle.mcCatsPupils,Pack1Bundle.spCatsMouth,},
        };
        /// <summary>
        /// mcCatMilkDrinking_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCatMilkDrinking = new MovieClipResource("pack_1/Level19Bundle/animations/mcCatMilkDrinking")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCatsTail2,Pack1Bundle.spCatsPaw2,Pack1Bundle.spCatsPaw,Pack1Bundle.spCatBack2,},
        };
        /// <summary>
        /// mcCatRunningToMilkPlate_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCatRunningToMilkPlate = new MovieClipResource("pack_1/Level19Bundle/animations/mcCatRunningToMilkPlate")
        {
            depends = () => new object[]{Pack1Bundle.mcCatRunning2,},
        };
        /// <summary>
        /// mcCatShowVoiceMilk_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCatShowVoiceMilk = new MovieClipResource("pack_1/Level19Bundle/animations/mcCatShowVoiceMilk")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCatsTail,Pack1Bundle.spCatsPaw,Pack1Bundle.spCatsBody,Pack1Bundle.mcCatsPupils,Pack1Bundle.spCatsSmile,},
        };
        /// <summary>
        /// mcEmptyPlate_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcEmptyPlate = new MovieClipResource("pack_1/Level19Bundle/animations/mcEmptyPlate")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spPlateOfMilk,},
        };
        /// <summary>
        /// mcFifthCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcFifthCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcFifthCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCarriageBody,Pack1Bundle.spTrainWheel,},
        };
        /// <summary>
        /// mcFirstCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcFirstCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcFirstCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCarriageBody,Pack1Bundle.spTrainWheel,},
        };
        /// <summary>
        /// mcFourthCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcFourthCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcFourthCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCarriageBody,Pack1Bundle.spTrainWheel,},
        };
        /// <summary>
        /// mcMainCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMainCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcMainCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spLocomotiveBody,Pack1Bundle.spTrainWheel,Pack1Bundle.spTrainWheel2,},
        };
        /// <summary>
        /// mcMilkClickAnimation_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMilkClickAnimation = new MovieClipResource("pack_1/Level19Bundle/animations/mcMilkClickAnimation")
        {
            depends = () => new object[]{Pack1Bundle.spBottleOfMilk,},
        };
        /// <summary>
        /// mcMilkFillPlate_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMilkFillPlate = new MovieClipResource("pack_1/Level19Bundle/animations/mcMilkFillPlate")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spPlateOfMilk,Pack1Bundle.spBottleOfMilk,Pack1Bundle.spMilkLiquid,Pack1Bundle.spMilkInPlate,},
        };
        /// <summary>
        /// mcMusicBox_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMusicBox = new MovieClipResource("pack_1/Level19Bundle/animations/mcMusicBox")
        {
            depends = () => new object[]{Pack1Bundle.spMusicBox,},
        };
        /// <summary>
        /// mcMusicBoxArm_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcMusicBoxArm = new MovieClipResource("pack_1/Level19Bundle/animations/mcMusicBoxArm")
        {
            depends = () => new object[]{Pack1Bundle.mcMusicBoxArm2,mcMusicBox,},
        };
        /// <summary>
        /// mcPieceOfTrack_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcPieceOfTrack = new MovieClipResource("pack_1/Level19Bundle/animations/mcPieceOfTrack")
        {
            depends = () => new object[]{Pack1Bundle.spShpala,Pack1Bundle.spRels,},
        };
        /// <summary>
        /// mcPieceOfTrackMoveDown_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcPieceOfTrackMoveDown = new MovieClipResource("pack_1/Level19Bundle/animations/mcPieceOfTrackMoveDown")
        {
            depends = () => new object[]{mcPieceOfTrack,},
        };
        /// <summary>
        /// mcPlateWithMilk_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcPlateWithMilk = new MovieClipResource("pack_1/Level19Bundle/animations/mcPlateWithMilk")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spPlateOfMilk,Pack1Bundle.spMilkInPlate,},
        };
        /// <summary>
        /// mcSecondCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcSecondCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcSecondCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCarriageBody,Pack1Bundle.spTrainWheel,},
        };
        /// <summary>
        /// mcSimpleShelf_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcSimpleShelf = new MovieClipResource("pack_1/Level19Bundle/animations/mcSimpleShelf")
        {
            depends = () => new object[]{Pack1Bundle.spRegiment,},
        };
        /// <summary>
        /// mcStarFlyFromTrain_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcStarFlyFromTrain = new MovieClipResource("pack_1/Level19Bundle/animations/mcStarFlyFromTrain")
        {
            depends = () => new object[]{InterfaceBundle.mcCandyStarStatic,},
        };
        /// <summary>
        /// mcThirdCarrige_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcThirdCarrige = new MovieClipResource("pack_1/Level19Bundle/animations/mcThirdCarrige")
        {
            depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow,Pack1Bundle.spCarriageBody,Pack1Bundle.spTrainWheel,},
        };
        /// <summary>
        /// mcTrack_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcTrack = new MovieClipResource("pack_1/Level19Bundle/animations/mcTrack")
        {
            depends = () => new object[]{Pack1Bundle.spRightNora,Pack1Bundle.spShpala,Pack1Bundle.spRels,},
        };
        /// <summary>
        /// mcTrain_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcTrain = new MovieClipResource("pack_1/Level19Bundle/animations/mcTrain")
        {
            depends = () => new object[]{Pack1Bundle.mcLocomotiv,Pack1Bundle.mcCarriage,Pack1Bundle.mcCarriage2,mcTrainSteam,},
        };
        /// <summary>
        /// mcTrainSteam_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcTrainSteam = new MovieClipResource("pack_1/Level19Bundle/animations/mcTrainSteam")
        {
            depends = () => new object[]{CommonItemsBundle.mcFade,},
        };
        /// <summary>
        /// mcCharPathLevel19_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel19 = new MovieClipResource("pack_1/Level19Bundle/mcCharPathLevel19")
        {
            depends = () => new object[]{},
        };
        /// <summary>
        /// mcLevel19_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel19 = new MovieClipResource("pack_1/Level19Bundle/mcLevel19")
        {
            depends = () => new object[]{mcCatMilkDrinking,mcTrack,Pack1Bundle.spPlashkaForTrain,mcPieceOfTrackMoveDown,mcTrain,mcMainCarrige,mcFifthCarrige,mcThirdCarrige,mcFirstCarrige,mcFourthCarrige,mcSecondCarrige,mcTrainSteam,mcStarFlyFromTrain,mcSimpleShelf,mcMilkClickAnimation,Pack1Bundle.mcCatShowVoice,Pack1Bundle.mcCatSleeping,mcCatRunningToMilkPlate,mcCatAlarm2,mcMusicBoxArm,InterfaceBundle.mcCandyStarStatic,mcPlateWithMilk,mcMilkFillPlate,mcEmptyPlate,},
        };
        /// <summary>
        /// mcLevel19HitArea_mc MovieClipResource
        /// </summary>
        public static readonly MovieClipResource mcLevel19HitArea = new MovieClipResource("pack_1/Level19Bundle/mcLevel19HitArea")
        {
            depends = () => new object[]{CommonItemsBundle.spHitArea,},
        };
    }
}
