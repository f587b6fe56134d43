/*
 * Declares the movie clip resources for level 9 of pack 1 as static fields. Each field is built
 * from an asset path and a depends lambda that returns the other resources it uses. The leaf
 * animations draw on sprites and clips from Pack1Bundle, CommonItemsBundle and InterfaceBundle,
 * and sometimes on each other. mcLevel9 then lists most of these animations plus shared clips, so
 * that one clip ties the level's content together. Because each list sits inside a lambda, the
 * referenced fields are read only when depends is invoked.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
  /// <summary>
  /// Derives from ContentBundle and adds only static fields, so every resource here is reached
  /// through the class rather than an instance.
  /// </summary>
  public class Level9Bundle : ContentBundle
  {
    /// <summary>
    /// Lists InterfaceBundle.mcCandyStarStatic, which mcLevel9 also names directly in its own list.
    /// </summary>
    public static readonly MovieClipResource mcBonusStarFor9Lev = new MovieClipResource("pack_1/Level9Bundle/animations/mcBonusStarFor9Lev") { depends = () => new object[] { InterfaceBundle.mcCandyStarStatic } };
    public static readonly MovieClipResource mcCatSitBack2 = new MovieClipResource("pack_1/Level9Bundle/animations/mcCatSitBack2") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsPaw2, Pack1Bundle.spCatsTail2, Pack1Bundle.spCatBack2 } };
    public static readonly MovieClipResource mcCheese = new MovieClipResource("pack_1/Level9Bundle/animations/mcCheese") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCheese } };
    public static readonly MovieClipResource mcFirstPlaneBroke = new MovieClipResource("pack_1/Level9Bundle/animations/mcFirstPlaneBroke") { depends = () => new object[] { Pack1Bundle.spPlane, Pack1Bundle.spKanat, CommonItemsBundle.spSmallRoundShadow } };
    /// <summary>
    /// mcFrozenFly and mcFrozenFly2 are not in mcLevel9's list; they reach it only as dependencies
    /// of mcFrozenFlyAway and mcFrozenFlyInside respectively.
    /// </summary>
    public static readonly MovieClipResource mcFrozenFly = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenFly") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow } };
    public static readonly MovieClipResource mcFrozenFly2 = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenFly2") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, Pack1Bundle.spCheese, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow } };
    /// <summary>
    /// Names a clip of this class, mcFrozenFly, alongside sprites, so dependencies nest: that
    /// flight clip carries its own list of crow parts.
    /// </summary>
    public static readonly MovieClipResource mcFrozenFlyAway = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenFlyAway") { depends = () => new object[] { CommonItemsBundle.spLeftWing, CommonItemsBundle.spRightWing, CommonItemsBundle.spBodyCrow, CommonItemsBundle.spEyesCrow, Pack1Bundle.spCheese, CommonItemsBundle.spBeakCrow, Pack1Bundle.spWindowsBack, Pack1Bundle.spStavnja, mcFrozenFly, CommonItemsBundle.spSmallRoundShadow } };
    public static readonly MovieClipResource mcFrozenFlyInside = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenFlyInside") { depends = () => new object[] { mcFrozenFly2, Pack1Bundle.spWindowsBack, Pack1Bundle.spStavnja } };
    public static readonly MovieClipResource mcFrozenLooseCheese = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenLooseCheese") { depends = () => new object[] { CommonItemsBundle.spLeftWing, CommonItemsBundle.spRightWing, CommonItemsBundle.spBodyCrow, Pack1Bundle.spCheese, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow, CommonItemsBundle.spSmallRoundShadow } };
    public static readonly MovieClipResource mcFrozenSit = new MovieClipResource("pack_1/Level9Bundle/animations/mcFrozenSit") { depends = () => new object[] { CommonItemsBundle.spRightWing, CommonItemsBundle.spLeftWing, CommonItemsBundle.spBodyCrow, Pack1Bundle.spCheese, CommonItemsBundle.spBeakCrow, CommonItemsBundle.spEyesCrow, CommonItemsBundle.spCrowEyesClosed } };
    public static readonly MovieClipResource mcLeftHole = new MovieClipResource("pack_1/Level9Bundle/animations/mcLeftHole") { depends = () => new object[] { Pack1Bundle.spRightNora } };
    public static readonly MovieClipResource mcMouseAnimation = new MovieClipResource("pack_1/Level9Bundle/animations/mcMouseAnimation") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spEar, Pack1Bundle.spMouseBody, Pack1Bundle.spBack } };
    /// <summary>
    /// Depends on mcMouseAnimation, which in turn needs the shadow, ear, body and back sprites;
    /// mcLevel9 reaches mcMouseAnimation only through this clip.
    /// </summary>
    public static readonly MovieClipResource mcMouseTakeCheese = new MovieClipResource("pack_1/Level9Bundle/animations/mcMouseTakeCheese") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCheese, mcMouseAnimation } };
    public static readonly MovieClipResource mcOldPlaneFallDown = new MovieClipResource("pack_1/Level9Bundle/animations/mcOldPlaneFallDown") { depends = () => new object[] { Pack1Bundle.spOldPlane, Pack1Bundle.spWrope, Pack1Bundle.spKanat2, CommonItemsBundle.spSmallRoundShadow } };
    /// <summary>
    /// Its only dependency is Pack1Bundle.mcOrangCarpet2, while mcLevel9 lists this clip next to
    /// Pack1Bundle.mcOrangCarpet.
    /// </summary>
    public static readonly MovieClipResource mcOrangeCarpetFlipped = new MovieClipResource("pack_1/Level9Bundle/animations/mcOrangeCarpetFlipped") { depends = () => new object[] { Pack1Bundle.mcOrangCarpet2 } };
    public static readonly MovieClipResource mcPlaneFlyAway = new MovieClipResource("pack_1/Level9Bundle/animations/mcPlaneFlyAway") { depends = () => new object[] { Pack1Bundle.spPlane, Pack1Bundle.spKanat, Pack1Bundle.spWindowsBack, Pack1Bundle.spStavnja } };
    public static readonly MovieClipResource mcPlaneGoodFly = new MovieClipResource("pack_1/Level9Bundle/animations/mcPlaneGoodFly") { depends = () => new object[] { Pack1Bundle.spPlane, Pack1Bundle.spWrope, Pack1Bundle.spKanat } };

    /// <summary>
    /// The depends list is empty, so this path clip needs no other resource.
    /// </summary>
    public static readonly MovieClipResource mcCharPathLevel9 = new MovieClipResource("pack_1/Level9Bundle/mcCharPathLevel9") { depends = () => new object[] { } };
    /// <summary>
    /// Lists 22 clips and no sprites: 14 from this class, 7 from Pack1Bundle and 1 from
    /// InterfaceBundle. Sprites arrive only through those clips' own lists. mcCharPathLevel9 and
    /// mcLevel9HitArea are not among them.
    /// </summary>
    public static readonly MovieClipResource mcLevel9 = new MovieClipResource("pack_1/Level9Bundle/mcLevel9") { depends = () => new object[] { mcLeftHole, Pack1Bundle.mcOrangCarpet, mcOrangeCarpetFlipped, mcBonusStarFor9Lev, InterfaceBundle.mcCandyStarStatic, Pack1Bundle.mcWindowWithShuttersOpened, Pack1Bundle.mcWindowWithShuttersClosed, mcPlaneGoodFly, mcPlaneFlyAway, mcFirstPlaneBroke, mcMouseTakeCheese, mcCheese, Pack1Bundle.mcEyeMouse, mcOldPlaneFallDown, mcFrozenFlyInside, mcFrozenSit, mcFrozenLooseCheese, mcFrozenFlyAway, Pack1Bundle.mcCatShowVoice, Pack1Bundle.mcCatRunningToTheLeftHole, mcCatSitBack2, Pack1Bundle.mcCatSleeping } };
    /// <summary>
    /// Kept apart from mcLevel9, since neither lists the other; this clip's only dependency is
    /// CommonItemsBundle.spHitArea.
    /// </summary>
    public static readonly MovieClipResource mcLevel9HitArea = new MovieClipResource("pack_1/Level9Bundle/mcLevel9HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
  }
}
