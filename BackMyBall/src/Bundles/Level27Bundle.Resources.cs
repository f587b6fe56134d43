/*
 * Declares the level 27 movie clips as static, read-only MovieClipResource fields, each pairing an
 * asset path with a depends lambda that returns the resources the clip needs. Dependencies are
 * sprites and clips from this class, Pack2Bundle, CommonItemsBundle and InterfaceBundle. The level
 * clips form a tree: mcLevel27 lists most animations directly, and some animations list other
 * animations in turn. Because depends is a lambda, no dependency field is read until depends is
 * invoked.
 */
using ActionLib.Engine;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
/// <summary>
/// Holds no instance state; everything is a static field that is set once during type
/// initialization.
/// </summary>
public class Level27Bundle : ContentBundle
{
    /// <summary>
    /// Reads a field of another bundle class, but only when depends runs. So this line does not
    /// need Pack2Bundle's static fields to be set while this class is being initialized.
    /// </summary>
    public static readonly MovieClipResource mcCorkFore = new MovieClipResource("pack_2/Level27Bundle/animations/mcCorkFore") { depends = () => new object[] { Pack2Bundle.spCork } };
    /// <summary>
    /// mcCrabStepBack is declared two lines below. Static initializers run in textual order, so
    /// that field is still null when this line runs. Wrapping the array in a lambda delays the read
    /// until depends is called, after this class has finished initializing.
    /// </summary>
    public static readonly MovieClipResource mcCrabMoveToShellfish = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrabMoveToShellfish") { depends = () => new object[] { mcCrabStepBack, CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.spBodyKrab2, Pack2Bundle.mcLeftClaw, Pack2Bundle.mcRightClaw, Pack2Bundle.mcShellfishBase } };
    public static readonly MovieClipResource mcCrabStay2 = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrabStay2") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.spKrabBody, Pack2Bundle.mcLeftClawQuiescency, Pack2Bundle.mcRightClawQuiescency, Pack2Bundle.spPlaskaOchi } };
    public static readonly MovieClipResource mcCrabStepBack = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrabStepBack") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.spBodyKrab2, Pack2Bundle.mcLeftClaw, Pack2Bundle.mcRightClaw } };
    /// <summary>
    /// Lists only mcCrowFly, so this clip's sprite needs come through that clip's own depends list
    /// rather than being repeated here.
    /// </summary>
    public static readonly MovieClipResource mcCrowClearShellfish = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowClearShellfish") { depends = () => new object[] { mcCrowFly } };
    public static readonly MovieClipResource mcCrowFly = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowFly") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow } };
    /// <summary>
    /// mcCrowFly is declared on the line before, so this reference does not depend on the lambda
    /// being deferred. It still only resolves when depends is called.
    /// </summary>
    public static readonly MovieClipResource mcCrowFlyAway = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowFlyAway") { depends = () => new object[] { Pack2Bundle.spPerl, mcCrowFly } };
    public static readonly MovieClipResource mcCrowShakeWithTree = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowShakeWithTree") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow, CommonItemsBundle.spCrowEyesClosed } };
    public static readonly MovieClipResource mcCrowSitAndWait = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowSitAndWait") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow, CommonItemsBundle.spCrowEyesClosed } };
    public static readonly MovieClipResource mcCrowWarning = new MovieClipResource("pack_2/Level27Bundle/animations/mcCrowWarning") { depends = () => new object[] { mcCrowFly } };
    public static readonly MovieClipResource mcShellfishOpenedDefClick = new MovieClipResource("pack_2/Level27Bundle/animations/mcShellfishOpenedDefClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcShellfishUpPart, Pack2Bundle.spPerl, Pack2Bundle.mcShellfishBase } };
    public static readonly MovieClipResource mcShellfishOpenedStar = new MovieClipResource("pack_2/Level27Bundle/animations/mcShellfishOpenedStar") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcShellfishUpPart, Pack2Bundle.mcShellfishBase } };
    public static readonly MovieClipResource mcWhaleIsLocked = new MovieClipResource("pack_2/Level27Bundle/animations/mcWhaleIsLocked") { depends = () => new object[] { mcWhaleStayWithCorkFore, Pack2Bundle.spSmile } };
    public static readonly MovieClipResource mcWhalePushPearlFore = new MovieClipResource("pack_2/Level27Bundle/animations/mcWhalePushPearlFore") { depends = () => new object[] { Pack2Bundle.spWhale, Pack2Bundle.mcFountain, Pack2Bundle.spPlashkaWhaleEye, Pack2Bundle.mcShellfishClosed, CommonItemsBundle.spSmallRoundShadow } };
    public static readonly MovieClipResource mcWhalePushTheWaterFore = new MovieClipResource("pack_2/Level27Bundle/animations/mcWhalePushTheWaterFore") { depends = () => new object[] { Pack2Bundle.spWhale, Pack2Bundle.mcFountain, Pack2Bundle.spPlashkaWhaleEye } };
    public static readonly MovieClipResource mcWhaleStayWithCorkFore = new MovieClipResource("pack_2/Level27Bundle/animations/mcWhaleStayWithCorkFore") { depends = () => new object[] { Pack2Bundle.spWhale, Pack2Bundle.spWhaleEye, Pack2Bundle.spCork, Pack2Bundle.spPlashkaWhaleEye } };
    public static readonly MovieClipResource mcWhaleUnLockedFore = new MovieClipResource("pack_2/Level27Bundle/animations/mcWhaleUnLockedFore") { depends = () => new object[] { Pack2Bundle.spWhale, Pack2Bundle.spWhaleEye, Pack2Bundle.spCork } };
    /// <summary>
    /// Has an empty dependency array, and its path sits directly under the bundle folder rather
    /// than under animations.
    /// </summary>
    public static readonly MovieClipResource mcCharPathLevel27 = new MovieClipResource("pack_2/Level27Bundle/mcCharPathLevel27") { depends = () => new object[] { } };
    /// <summary>
    /// Root clip of the level, mixing clips from this class, Pack2Bundle and InterfaceBundle.
    /// mcCrowFly and mcCrabStepBack are not listed here; they are reached only through the clips
    /// that list them, such as mcCrowClearShellfish and mcCrabMoveToShellfish. A new animation
    /// placed in the level must be added here or to one of those lists.
    /// </summary>
    public static readonly MovieClipResource mcLevel27 = new MovieClipResource("pack_2/Level27Bundle/mcLevel27") { depends = () => new object[] { mcCrowClearShellfish, mcCrowWarning, mcCrowShakeWithTree, mcCrowSitAndWait, Pack2Bundle.mcCrabStay, mcCrabStay2, mcCrabMoveToShellfish, Pack2Bundle.mcCrabWarning, Pack2Bundle.mcSHellfishClick, mcShellfishOpenedDefClick, mcShellfishOpenedStar, InterfaceBundle.mcCandyStarStatic, Pack2Bundle.mcShellfishOpenedClick2, InterfaceBundle.mcCandyStarClick, mcCrowFlyAway, mcWhaleIsLocked, mcCorkFore, mcWhaleUnLockedFore, Pack2Bundle.mcWhaleStayFore, mcWhaleStayWithCorkFore, mcWhalePushPearlFore, mcWhalePushTheWaterFore } };
    /// <summary>
    /// Kept separate from mcLevel27, whose list does not include it, and depends only on the shared
    /// hit-area sprite.
    /// </summary>
    public static readonly MovieClipResource mcLevel27HitArea = new MovieClipResource("pack_2/Level27Bundle/mcLevel27HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
}
}
