/*
 * Two content bundles declare the movie-clip resources for levels 17 and 18 as static readonly
 * fields. Each field pairs an asset path under the pack_1 folder with a depends lambda that lists
 * the sprites and clips it references. Those lists can point to clips in the same bundle or to
 * shared ones in Pack1Bundle, CommonItemsBundle and InterfaceBundle. The references form a tree
 * whose root is the level clip, mcLevel17 or mcLevel18. Because depends is a lambda, the list is
 * built only when it is invoked, so field declaration order does not matter.
 */
using ActionLib.Engine.Resources;
#pragma warning disable 1591, 0169, 1574
namespace BackMyBall.Bundles {
/// <summary>
/// Every member is a static readonly MovieClipResource. Paths for animation parts sit under
/// pack_1/Level17Bundle/animations, while the level clip, its character path and its hit area sit
/// directly under pack_1/Level17Bundle.
/// </summary>
public class Level17Bundle : ContentBundle {
    /// <summary>
    /// The depends array is rebuilt on each call to the lambda. The same Pack1Bundle.spGreenDisc
    /// sprite also appears in the red disc clips below.
    /// </summary>
    public static readonly MovieClipResource mcBlueDiscClickFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBlueDiscClickFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spGreenDisc, Pack1Bundle.spBlueDisc } };
    public static readonly MovieClipResource mcBlueDiscFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBlueDiscFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spGreenDisc, Pack1Bundle.spBlueDisc, CommonItemsBundle.mcSmoke, Pack1Bundle.spBlueDiskPlay, mcNeedle2Fore } };
    public static readonly MovieClipResource mcBlueDiskInstalFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBlueDiskInstalFore") { depends = () => new object[] { Pack1Bundle.spGreenDisc, Pack1Bundle.spBlueDiskPlay, mcNeedle2Fore, CommonItemsBundle.mcSmoke, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBlueDisc } };
    /// <summary>
    /// This play clip uses Pack1Bundle.mcNeedleFore, the shared needle, whereas the install and
    /// disc clips above use this bundle's mcNeedle2Fore.
    /// </summary>
    public static readonly MovieClipResource mcBlueDiskPlayFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBlueDiskPlayFore") { depends = () => new object[] { Pack1Bundle.spGreenDisc, Pack1Bundle.spBlueDiskPlay, Pack1Bundle.mcNeedleFore } };
    public static readonly MovieClipResource mcBoyPictureMoveAwayFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBoyPictureMoveAwayFore") { depends = () => new object[] { Pack1Bundle.spBoyPicture } };
    public static readonly MovieClipResource mcBoyPictureMoveBackFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcBoyPictureMoveBackFore") { depends = () => new object[] { Pack1Bundle.spBoyPicture } };
    public static readonly MovieClipResource mcCandyMusicStarFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcCandyMusicStarFore") { depends = () => new object[] { InterfaceBundle.mcCandyStarStatic } };
    /// <summary>
    /// The dependencies nest several levels deep. This clip needs mcPipe3Fore, which needs
    /// mcNotesFly3Fore, which needs Pack1Bundle.spSoundNoise; it also needs mcBlueDiskPlayFore,
    /// which needs Pack1Bundle.mcNeedleFore. Any walk over the full set therefore has to follow
    /// nested depends calls, not just this first list.
    /// </summary>
    public static readonly MovieClipResource mcGramophoneBlueFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGramophoneBlueFore") { depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spWarbShadow1, Pack1Bundle.mcTableGramoFore, mcPipe3Fore, mcBlueDiskPlayFore } };
    public static readonly MovieClipResource mcGramophoneEmptyFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGramophoneEmptyFore") { depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.mcTableGramoFore, mcPipe4Fore, mcNeedle2Fore } };
    public static readonly MovieClipResource mcGramophoneGreenFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGramophoneGreenFore") { depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.mcTableGramoFore, mcPipe2Fore, mcGreenDiskPlayFore } };
    /// <summary>
    /// Unlike the blue, green and empty variants, both the pipe and the disc-play clip here come
    /// from Pack1Bundle rather than from this bundle.
    /// </summary>
    public static readonly MovieClipResource mcGramophoneRedFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGramophoneRedFore") { depends = () => new object[] { CommonItemsBundle.spWarbShadow1, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.mcTableGramoFore, Pack1Bundle.mcPipeFore, Pack1Bundle.mcRedDiskPlayFore } };
    public static readonly MovieClipResource mcGreenDiscClick = new MovieClipResource("pack_1/Level17Bundle/animations/mcGreenDiscClick") { depends = () => new object[] { Pack1Bundle.spGreenDisc } };
    public static readonly MovieClipResource mcGreenDiscFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGreenDiscFore") { depends = () => new object[] { Pack1Bundle.spGreenDisc, CommonItemsBundle.mcSmoke, Pack1Bundle.spGreenDiskPlay, mcNeedle2Fore } };
    public static readonly MovieClipResource mcGreenDiskInstalFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGreenDiskInstalFore") { depends = () => new object[] { Pack1Bundle.spGreenDiskPlay, mcNeedle2Fore, CommonItemsBundle.mcSmoke, Pack1Bundle.spGreenDisc } };
    public static readonly MovieClipResource mcGreenDiskPlayFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcGreenDiskPlayFore") { depends = () => new object[] { Pack1Bundle.spGreenDiskPlay, Pack1Bundle.mcNeedleFore } };
    /// <summary>
    /// mcNeedle2Fore is a shared leaf used by the empty gramophone and by the blue, green and red
    /// disc and install clips. Removing or renaming it affects all of them.
    /// </summary>
    public static readonly MovieClipResource mcNeedle2Fore = new MovieClipResource("pack_1/Level17Bundle/animations/mcNeedle2Fore") { depends = () => new object[] { Pack1Bundle.spNeedle } };
    public static readonly MovieClipResource mcNotesFly3Fore = new MovieClipResource("pack_1/Level17Bundle/animations/mcNotesFly3Fore") { depends = () => new object[] { Pack1Bundle.spSoundNoise } };
    public static readonly MovieClipResource mcNotesFlyFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcNotesFlyFore") { depends = () => new object[] { Pack1Bundle.spNote4, Pack1Bundle.spNote2 } };
    public static readonly MovieClipResource mcPipe2Fore = new MovieClipResource("pack_1/Level17Bundle/animations/mcPipe2Fore") { depends = () => new object[] { Pack1Bundle.spPipe, mcNotesFlyFore } };
    public static readonly MovieClipResource mcPipe3Fore = new MovieClipResource("pack_1/Level17Bundle/animations/mcPipe3Fore") { depends = () => new object[] { Pack1Bundle.spPipe, mcNotesFly3Fore } };
    /// <summary>
    /// This pipe is the only one of the three with no note animation, and mcGramophoneEmptyFore is
    /// its user.
    /// </summary>
    public static readonly MovieClipResource mcPipe4Fore = new MovieClipResource("pack_1/Level17Bundle/animations/mcPipe4Fore") { depends = () => new object[] { Pack1Bundle.spPipe } };
    public static readonly MovieClipResource mcRedDiscClick = new MovieClipResource("pack_1/Level17Bundle/animations/mcRedDiscClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spGreenDisc, Pack1Bundle.spRedDisc } };
    public static readonly MovieClipResource mcRedDiscFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcRedDiscFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spGreenDisc, Pack1Bundle.spRedDisc, CommonItemsBundle.mcSmoke, Pack1Bundle.spRedDiskPlay, mcNeedle2Fore } };
    public static readonly MovieClipResource mcRedDiskInstalFore = new MovieClipResource("pack_1/Level17Bundle/animations/mcRedDiskInstalFore") { depends = () => new object[] { Pack1Bundle.spGreenDisc, Pack1Bundle.spRedDiskPlay, mcNeedle2Fore, CommonItemsBundle.mcSmoke, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spRedDisc } };
    public static readonly MovieClipResource mcStavnja = new MovieClipResource("pack_1/Level17Bundle/animations/mcStavnja") { depends = () => new object[] { Pack1Bundle.spStavnja } };
    /// <summary>
    /// The empty array is deliberate: this clip references no other resource. The lambda still
    /// returns a new array rather than null, so callers can iterate the result without a null
    /// check.
    /// </summary>
    public static readonly MovieClipResource mcCharPathLevel17 = new MovieClipResource("pack_1/Level17Bundle/mcCharPathLevel17") { depends = () => new object[] { } };
    /// <summary>
    /// The root of the level 17 tree. It lists the four gramophone variants, the disc, click and
    /// install clips, both boy-picture moves and the candy star clips. It also lists two window
    /// clips from Pack1Bundle. InterfaceBundle.mcCandyStarStatic is listed both here and inside
    /// mcCandyMusicStarFore, so the same resource can be reached by two paths.
    /// </summary>
    public static readonly MovieClipResource mcLevel17 = new MovieClipResource("pack_1/Level17Bundle/mcLevel17") { depends = () => new object[] { mcGramophoneRedFore, mcGramophoneGreenFore, mcGramophoneBlueFore, mcGramophoneEmptyFore, mcBlueDiscFore, mcBlueDiscClickFore, mcGreenDiscFore, mcGreenDiscClick, mcBoyPictureMoveBackFore, Pack1Bundle.mcWindowWithShuttersOpened, mcRedDiscFore, mcRedDiscClick, InterfaceBundle.mcCandyStarStatic, mcCandyMusicStarFore, mcBoyPictureMoveAwayFore, Pack1Bundle.mcWindowWithShuttersClosed, mcBlueDiskInstalFore, mcGreenDiskInstalFore, mcRedDiskInstalFore, mcStavnja } };
    /// <summary>
    /// The hit-area clip is kept outside mcLevel17's list and depends only on
    /// CommonItemsBundle.spHitArea.
    /// </summary>
    public static readonly MovieClipResource mcLevel17HitArea = new MovieClipResource("pack_1/Level17Bundle/mcLevel17HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
}
}
namespace BackMyBall.Bundles {
/// <summary>
/// Level 18 uses the same layout as Level17Bundle: animation parts live under the animations
/// folder, and the level root, character path and hit area live under pack_1/Level18Bundle.
/// </summary>
public class Level18Bundle : ContentBundle {
    public static readonly MovieClipResource mcBlackPictureFallDown = new MovieClipResource("pack_1/Level18Bundle/animations/mcBlackPictureFallDown") { depends = () => new object[] { Pack1Bundle.spShadowPic18, Pack1Bundle.spLace3, Pack1Bundle.mcBlackPicture, Pack1Bundle.spCvyah, Pack1Bundle.mcCrack } };
    /// <summary>
    /// mcBonePicture2 is declared on the next line, after this field. This forward reference works
    /// only because the depends lambda reads the field lazily.
    /// </summary>
    public static readonly MovieClipResource mcBonePicture = new MovieClipResource("pack_1/Level18Bundle/animations/mcBonePicture") { depends = () => new object[] { mcBonePicture2, Pack1Bundle.spLace3, Pack1Bundle.spCvyah } };
    public static readonly MovieClipResource mcBonePicture2 = new MovieClipResource("pack_1/Level18Bundle/animations/mcBonePicture2") { depends = () => new object[] { Pack1Bundle.spBonePicturePart, Pack1Bundle.spBoneL, Pack1Bundle.spSignatureL } };
    /// <summary>
    /// The two bonus star clips share CommonItemsBundle.spDreamBigStar, while the third uses
    /// InterfaceBundle.mcCandyStarStatic instead.
    /// </summary>
    public static readonly MovieClipResource mcBonusStar18Lev1 = new MovieClipResource("pack_1/Level18Bundle/animations/mcBonusStar18Lev1") { depends = () => new object[] { CommonItemsBundle.spDreamBigStar } };
    public static readonly MovieClipResource mcBonusStar18Lev2 = new MovieClipResource("pack_1/Level18Bundle/animations/mcBonusStar18Lev2") { depends = () => new object[] { CommonItemsBundle.spDreamBigStar } };
    public static readonly MovieClipResource mcBonusStar18Lev3 = new MovieClipResource("pack_1/Level18Bundle/animations/mcBonusStar18Lev3") { depends = () => new object[] { InterfaceBundle.mcCandyStarStatic } };
    public static readonly MovieClipResource mcDogMoveToPic = new MovieClipResource("pack_1/Level18Bundle/animations/mcDogMoveToPic") { depends = () => new object[] { Pack1Bundle.mcDogMakeSteps } };
    public static readonly MovieClipResource mcDogSitUnderThePicture = new MovieClipResource("pack_1/Level18Bundle/animations/mcDogSitUnderThePicture") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, mcTongue, Pack1Bundle.spClosedEyes } };
    /// <summary>
    /// The left and right button clips list identical dependencies; only their asset paths differ.
    /// </summary>
    public static readonly MovieClipResource mcLeftButtonFore = new MovieClipResource("pack_1/Level18Bundle/animations/mcLeftButtonFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spPushpin, CommonItemsBundle.mcFade } };
    public static readonly MovieClipResource mcRightButtonFore = new MovieClipResource("pack_1/Level18Bundle/animations/mcRightButtonFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spPushpin, CommonItemsBundle.mcFade } };
    /// <summary>
    /// The eight tongue sprites are listed in numeric order, spTongue1 through spTongue8. Adding a
    /// frame means adding its Pack1Bundle sprite to this array.
    /// </summary>
    public static readonly MovieClipResource mcTongue = new MovieClipResource("pack_1/Level18Bundle/animations/mcTongue") { depends = () => new object[] { Pack1Bundle.spTongue1, Pack1Bundle.spTongue2, Pack1Bundle.spTongue3, Pack1Bundle.spTongue4, Pack1Bundle.spTongue5, Pack1Bundle.spTongue6, Pack1Bundle.spTongue7, Pack1Bundle.spTongue8 } };
    public static readonly MovieClipResource mcWindowsWithDraperiesAndLightFore = new MovieClipResource("pack_1/Level18Bundle/animations/mcWindowsWithDraperiesAndLightFore") { depends = () => new object[] { Pack1Bundle.spMoonLightInTheDark, Pack1Bundle.spBlind } };
    /// <summary>
    /// The path clip for level 18 has no dependencies, the same as mcCharPathLevel17.
    /// </summary>
    public static readonly MovieClipResource mcCharPathLevel18 = new MovieClipResource("pack_1/Level18Bundle/mcCharPathLevel18") { depends = () => new object[] { } };
    /// <summary>
    /// The root of the level 18 tree. It mixes local animations with Pack1Bundle clips such as
    /// mcDarkWindow, mcDogMakeNoise, mcDogStatic and mcShtaket. mcDogMakeSteps is not listed here
    /// directly; it is reached only through mcDogMoveToPic. mcBonePicture2 and mcTongue are
    /// likewise reached only through nested lists.
    /// </summary>
    public static readonly MovieClipResource mcLevel18 = new MovieClipResource("pack_1/Level18Bundle/mcLevel18") { depends = () => new object[] { Pack1Bundle.mcDarkWindow, mcBlackPictureFallDown, Pack1Bundle.mcDogMakeNoise, mcDogMoveToPic, mcDogSitUnderThePicture, Pack1Bundle.mcDogStatic, mcWindowsWithDraperiesAndLightFore, mcBonusStar18Lev1, mcBonusStar18Lev2, mcBonusStar18Lev3, InterfaceBundle.mcCandyStarStatic, Pack1Bundle.mcWindowsWithDraperiesClosedFore, mcBonePicture, mcLeftButtonFore, mcRightButtonFore, Pack1Bundle.mcShtaket } };
    /// <summary>
    /// Like mcLevel17HitArea, this clip is not part of mcLevel18's list and references only the
    /// common hit-area sprite.
    /// </summary>
    public static readonly MovieClipResource mcLevel18HitArea = new MovieClipResource("pack_1/Level18Bundle/mcLevel18HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
}
}
