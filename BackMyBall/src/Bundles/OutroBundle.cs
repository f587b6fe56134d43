/*
 * Declares the outro's animation clips as static MovieClipResource fields, each built from a path
 * under outro/OutroBundle/animations/ that ends in the field's own name. Each clip names, through
 * a depends lambda, the other resources it refers to: sprites and clips from CommonItemsBundle,
 * Pack2Bundle and InterfaceBundle, plus other clips of this class. Some clips nest through those
 * lists, so mcAlienOutro reaches mcUfolightMovOutro, then mcUfolightOutro, then mcUfoOutro, and
 * mcCroudOutro reaches mcWhalePushAlienOutro, then mcFountainOutro.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Every member is static readonly, so each clip object is created once, when the class is
    /// first used, and the same instance is seen by every reader.
    /// </summary>
    public class OutroBundle : ContentBundle
    {
        /// <summary>
        /// The depends list is a lambda and not a plain array, so the fields are read only when it
        /// is invoked; static fields initialize in textual order, so an eager array here would hold
        /// null for mcMonstricStayRighthandOutro, mcUfolightMovOutro and the other clips declared
        /// further down.
        /// </summary>
        public static readonly MovieClipResource mcAlienOutro = new MovieClipResource("outro/OutroBundle/animations/mcAlienOutro")
        {
            depends = () => new object[] { CommonItemsBundle.spLightOutro, CommonItemsBundle.spBall, mcMonstricStayRighthandOutro, mcUfolightMovOutro, mcMonstricStepForwardLeftOutro, mcMonstricStayRightOutro }
        };

        /// <summary>
        /// The path repeats the field's spelling exactly, Ourtro included.
        /// </summary>
        public static readonly MovieClipResource mcAlienStandStillPack2Ourtro = new MovieClipResource("outro/OutroBundle/animations/mcAlienStandStillPack2Ourtro")
        {
            depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spAliensLeg, CommonItemsBundle.spAliensBody, CommonItemsBundle.spAliensLeftHand, CommonItemsBundle.spAliensRightHand, CommonItemsBundle.spNouse, CommonItemsBundle.spCatsSmile, CommonItemsBundle.spEyes, CommonItemsBundle.spPupil3, CommonItemsBundle.mcBlinks }
        };

        public static readonly MovieClipResource mcBoyStandStillOutro = new MovieClipResource("outro/OutroBundle/animations/mcBoyStandStillOutro")
        {
            depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBoyLeg, CommonItemsBundle.spBoysHand, CommonItemsBundle.spBoysHand2, CommonItemsBundle.mcBoyUpPart, CommonItemsBundle.spBoyNouse2, CommonItemsBundle.mcBlinksBoy }
        };

        public static readonly MovieClipResource mcBrownMonkey2Outro = new MovieClipResource("outro/OutroBundle/animations/mcBrownMonkey2Outro")
        {
            depends = () => new object[] { Pack2Bundle.spMonkeyFoot, CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, CommonItemsBundle.spFlag, Pack2Bundle.spPlaskaMonkeyEyes }
        };

        /// <summary>
        /// Lists five Pack2Bundle clips and four clips of this class; those four are declared
        /// further down, so this entry also depends on the lambda being run only after static
        /// initialization finishes.
        /// </summary>
        public static readonly MovieClipResource mcCroudOutro = new MovieClipResource("outro/OutroBundle/animations/mcCroudOutro")
        {
            depends = () => new object[] { Pack2Bundle.mcOstrich, Pack2Bundle.mcBrownMonkey, Pack2Bundle.mcElephantPlayMusic, Pack2Bundle.mcMonkeyPlayMusic, Pack2Bundle.mcCrabPlay, mcBrownMonkey2Outro, mcBoyStandStillOutro, mcAlienStandStillPack2Ourtro, mcWhalePushAlienOutro }
        };

        public static readonly MovieClipResource mcFountainOutro = new MovieClipResource("outro/OutroBundle/animations/mcFountainOutro")
        {
            depends = () => new object[] { Pack2Bundle.spFountain1, Pack2Bundle.spFountain2 }
        };

        /// <summary>
        /// Same list as mcMonstricStayRighthandOutro below, entry for entry;
        /// mcMonstricStepForwardLeftOutro differs by using spStrangerFoot2 in place of
        /// spStrangerFoot and listing it after the hands.
        /// </summary>
        public static readonly MovieClipResource mcMonstricStayRightOutro = new MovieClipResource("outro/OutroBundle/animations/mcMonstricStayRightOutro")
        {
            depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye }
        };

        public static readonly MovieClipResource mcMonstricStayRighthandOutro = new MovieClipResource("outro/OutroBundle/animations/mcMonstricStayRighthandOutro")
        {
            depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye }
        };

        public static readonly MovieClipResource mcMonstricStepForwardLeftOutro = new MovieClipResource("outro/OutroBundle/animations/mcMonstricStepForwardLeftOutro")
        {
            depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye }
        };

        /// <summary>
        /// Only clip in this class that draws on InterfaceBundle.
        /// </summary>
        public static readonly MovieClipResource mcOutroStripes = new MovieClipResource("outro/OutroBundle/animations/mcOutroStripes")
        {
            depends = () => new object[] { CommonItemsBundle.spBlackLongString, InterfaceBundle.spEclipseIntro, CommonItemsBundle.spForKattleB }
        };

        public static readonly MovieClipResource mcUfoOutro = new MovieClipResource("outro/OutroBundle/animations/mcUfoOutro")
        {
            depends = () => new object[] { Pack2Bundle.spUfo, CommonItemsBundle.spSmallRoundShadow }
        };

        /// <summary>
        /// mcUfolightOutro is declared after this field, so this reference also resolves only
        /// through the deferred lambda.
        /// </summary>
        public static readonly MovieClipResource mcUfolightMovOutro = new MovieClipResource("outro/OutroBundle/animations/mcUfolightMovOutro")
        {
            depends = () => new object[] { Pack2Bundle.spUfoLite, mcUfolightOutro }
        };

        /// <summary>
        /// Refers back to mcUfoOutro, which is declared above, so mcUfolightMovOutro reaches the
        /// UFO sprite two levels down.
        /// </summary>
        public static readonly MovieClipResource mcUfolightOutro = new MovieClipResource("outro/OutroBundle/animations/mcUfolightOutro")
        {
            depends = () => new object[] { mcUfoOutro, Pack2Bundle.spStrangerYey, CommonItemsBundle.spSmallRoundShadow }
        };

        /// <summary>
        /// mcCroudOutro lists this clip, so the fountain sprites reach the crowd clip through
        /// mcFountainOutro two levels down.
        /// </summary>
        public static readonly MovieClipResource mcWhalePushAlienOutro = new MovieClipResource("outro/OutroBundle/animations/mcWhalePushAlienOutro")
        {
            depends = () => new object[] { Pack2Bundle.spWhale, mcFountainOutro, Pack2Bundle.spPlashkaWhaleEye }
        };
    }
}
