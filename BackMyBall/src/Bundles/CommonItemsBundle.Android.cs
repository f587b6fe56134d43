/*
 * Declares, as static read-only fields, every movie-clip, sprite and font resource that this
 * bundle names, each bound to a slash-separated asset path whose last segment repeats the field
 * name. Movie clips carry a deferred depends list naming the sprites and other movie clips they
 * are built from, so the fields together form a dependency graph rooted at the animations. No clip
 * in the graph reaches itself again through its own depends, but the same sprite is often reached
 * by several routes. The deferred lists are what let clips name resources declared further down
 * the file, including every sprite.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Adds no instance members to ContentBundle. Its content is the set of static resource fields
    /// below. Their initializers run once, in textual order, when the class is first used. The
    /// movie-clip block therefore runs before the sprite, font and outro blocks. Every field keeps
    /// the object created at that point, because all are static and read-only. Code elsewhere
    /// refers to the assets through these fields, not by their path strings.
    /// </summary>
    public class CommonItemsBundle : ContentBundle
    {
		/// <summary>
		/// Movie clips under the animations folder. Each depends is a lambda, so its array is built
		/// only when the lambda is called, and each call builds a new array. That delay matters:
		/// while this block is initializing, every sprite field declared below is still null, and
		/// so are clips that come later in this list. For example, mcAlienAppearBehindTree names
		/// mcAlienFromWardrobePack2, which is declared after it. A plain array here would capture
		/// those nulls. Entries may be sprites or other clips, giving nested chains.
		/// </summary>
		public static readonly MovieClipResource
			mcAlienAppearBehindTree = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienAppearBehindTree")
				{ depends = () => new object[] { mcAlienFromWardrobePack2 }},
			mcAlienBed = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienBed")
				{ depends = () => new object[] { spSmallRoundShadow, spBigRoundShadow, mcAlienBedP }},
			mcAlienBedP = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienBedP")
				{ depends = () => new object[] { spAlienBed, spForAlienBed }},
			mcAlienCrying = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienCrying")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensRightHand, spEyes, spAliensLeftHand, spCatsSmile2, spPupil3, mcBlinks }},
			mcAlienCryingOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienCryingOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensRightHand, spEyes, spAliensLeftHand, spCatsSmile2, spPupil3, mcBlinks }},
			mcAlienDisappeared = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienDisappeared")
				{ depends = () => new object[] { mcAlienFromWardrobe, mcFade }},
			mcAlienDisappearedPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienDisappearedPack2")
				{ depends = () => new object[] { mcAlienFromWardrobePack2, mcFade }},
			mcAlienFromWardrobe = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienFromWardrobe")
				{ depends = () => new object[] {spSmallRoundShadow, spAliensLeg, spAliensBody, spCatsSmile, spNouse, spAliensLeftHand, spAliensRightHand, spEyes, spPupil3, mcBlinks }},
			mcAlienFromWardrobe2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienFromWardrobe2")
				{ depends = () => new object[] {spAlienFromWardrobe2}},
			mcAlienFromWardrobePack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienFromWardrobePack2")
				{ depends = () => new object[] {spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAliensRightHand, spEyes, spNouse, spCatsSmile, spPupil3}},
			mcAlienLookBihindGreenTree = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienLookBihindGreenTree")
				{ depends = () => new object[] { mcAlienFromWardrobe }},
			mcAlienMakesSteps = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienMakesSteps")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensLeftHand, spAliensRightHand, spEyes, spPupil3, spCatsSmile, mcBlinks }},
			mcAlienMakesStepsPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienMakesStepsPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensLeftHand, spAliensRightHand, spEyes, spPupil3, spCatsSmile, mcBlinks }},
			mcAlienMakesStop = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienMakesStop")
				{ depends = () => new object[] { mcAlienFromWardrobe, spSmallRoundShadow, spAliensLeg, spAliensBody, spCatsSmile, spAliensLeftHand, spAliensRightHand, spNouse, spEyes, spPupil3 }},
			mcAlienMakesStopPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienMakesStopPack2")
				{ depends = () => new object[] { mcAlienFromWardrobePack2, spSmallRoundShadow, spAliensLeg, spAliensBody, spCatsSmile, spAliensLeftHand, spAliensRightHand, spNouse, spEyes, spPupil3 }},
			mcAlienMoveHands = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienMoveHands")
				{ depends = () => new object[] { spAliensLeg, spAliensBody, spNouse, spAliensRightHand, spEyes, spPupil3, spAliensLeftHand, spCatsSmile2 }},
			mcAlienShowBubble = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienShowBubble")
				{ depends = () => new object[] { mcAlienFromWardrobe, mcBubble }},
			mcAlienShowBubblePack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienShowBubblePack2")
				{ depends = () => new object[] { mcAlienFromWardrobePack2, mcBubblePack2, mcBlinks }},
			mcAlienSleeping = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienSleeping")
				{ depends = () => new object[] { mcAlienWithClosedEyes, mcDreamBubblePack1 }},
			mcAlienSleepingOnIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienSleepingOnIsland")
				{ depends = () => new object[] { mcAlienWithClosedEyesOnTheIsland }},
			mcAlienStandStill = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienStandStill")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAliensRightHand, spNouse, spCatsSmile, spEyes, spPupil3, mcBlinks }},
			mcAlienStandStillPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienStandStillPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAliensRightHand, spNouse, spCatsSmile, spEyes, spPupil3, mcBlinks }},
			mcAlienTakeBall = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienTakeBall")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensLeftHand, spAliensRightHand, spCatsSmile, spEyes, spPupil3, mcBlinks, 
					spBall, mcFade }},
			mcAlienTakeBeachBall = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienTakeBeachBall")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAliensRightHand, spCatsSmile, spNouse, spEyes, spPupil3, mcBlinks, 
					spBeachBall, mcFade }},
			mcAlienWardrobe = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWardrobe")
				{ depends = () => new object[] { spBigRoundShadow, spWarbShadow1, mcAlienWardrobeJump, spAlienWardrobeBack, spBlik, mcAlienFromWardrobe2, spWardrobeAlienEyes, spAlienWardrobeLeftDoor, spAlienWardrobeLeftDoor_3,
					mcAlienFromWardrobe }},
			mcAlienWardrobeClose = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWardrobeClose")
				{ depends = () => new object[] { spWarbShadow1, spBigRoundShadow, mcAlienWardrobeJump, spAlienWardrobeBack, spBlik, mcAlienFromWardrobe2, spWardrobeAlienEyes, spAlienWardrobeLeftDoor}},
			mcAlienWardrobeJump = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWardrobeJump")
				{ depends = () => new object[] { spAlienWardrobeBack, spAlienWardrobeLeftDoor, spBlik}},
			mcAlienWarning = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWarning")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensRightHand, spEyes, spAliensLeftHand, spCatsSmile2, spPupil3, mcAlienMoveHands }},
			mcAlienWarningOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWarningOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spNouse, spAliensRightHand, spEyes, spAliensLeftHand, spCatsSmile2, spPupil3, mcAlienMoveHands }},
			mcAlienWithClosedEyes = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWithClosedEyes")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAlienBlink, spCatsSmile2, spNouse}},
			mcAlienWithClosedEyesOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAlienWithClosedEyesOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spAliensLeg, spAliensBody, spAliensLeftHand, spAlienBlink, spCatsSmile2, spNouse}},
			mcAliensHammock = new MovieClipResource("common_items/CommonItemsBundle/animations/mcAliensHammock")
				{ depends = () => new object[] { spBigRoundShadow, spSmallRoundShadow, spDetaleForHammock4, spDetalForHammock1, spDetalForHammack3 }},
			mcBallJump = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBallJump")
				{ depends = () => new object[] { spSmallRoundShadow, spBall }},
			mcBallJumpLevel2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBallJumpLevel2")
				{ depends = () => new object[] { spSmallRoundShadow, spBall }},
			mcBallJumpOnBoy = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBallJumpOnBoy")
				{ depends = () => new object[] { spBall }},
			mcBeachBallJump = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBeachBallJump")
				{ depends = () => new object[] { spSmallRoundShadow, spBeachBall }},
			mcBeachBallJump2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBeachBallJump2")
				{ depends = () => new object[] { spSmallRoundShadow, spBeachBall }},
			mcBlinks = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBlinks")
				{ depends = () => new object[] { spHalfCloseEyes, spAlienBlink }},
			mcBlinksBoy = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBlinksBoy")
				{ depends = () => new object[] { spHalfCloseEyesBoy, spFullCloseEyesBoy }},
			mcBlueCarpet = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBlueCarpet")
				{ depends = () => new object[] {spBlueCarpet, spForBlueCarpet, spForBlueCarpert2, spForBlueCarpert4, spForBlueCarpert3 }},
			mcBoyAppear = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyAppear")
				{ depends = () => new object[] { mcBoyStatic, spSmallRoundShadow }},
			mcBoyBed = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyBed")
				{ depends = () => new object[] { spQShadow, spBigRoundShadow, mcBoyBedOll }},
			mcBoyBedOll = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyBedOll")
				{ depends = () => new object[] { spBoyBed, spForAlienBed2 }},
			mcBoyCry = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyCry")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth, mcBoyWarning2 }},
			mcBoyCryPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyCryPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth, mcBoyWarning2Pack2 }},
			mcBoyDancing = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyDancing")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }},
			mcBoyDancingNoise = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyDancingNoise")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }}, 
			mcBoyDancingPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyDancingPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }},
			mcBoyDisappeared = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyDisappeared")
				{ depends = () => new object[] { mcBoyStatic, mcFade }},
			mcBoyDisappearedOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyDisappearedOnTheIsland")
				{ depends = () => new object[] { mcBoyStatic, mcFade }},
			mcBoyHammock = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyHammock")
				{ depends = () => new object[] { spSmallRoundShadow, spBigRoundShadow, spDetalForHammock2, spDetalForHammock1, spDetalForHammack3 }},
			mcBoyMakeSteps = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyMakeSteps")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoyNouse2, mcBlinksBoy }},
			mcBoyMakeStepsOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyMakeStepsOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoyNouse2, mcBlinksBoy }},
			mcBoyMakeStop = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyMakeStop")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoysHead2, spBoyNouse2, spBoysEyes, spBoyMouth, spPupil2 }},
			mcBoyMakeStopOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyMakeStopOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoysHead2, spBoyNouse2, spBoysEyes, spBoyMouth, spPupil2 }},
			mcBoyShowBubble = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyShowBubble")
				{ depends = () => new object[] { spSmallRoundShadow, spBoysHand2, spBoysHand, spBoyLeg, mcBoyUpPart2, mcBubble }},
			mcBoyShowBubbleOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyShowBubbleOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spBoysHand2, spBoysHand, spBoyLeg, mcBoyUpPart2, mcBubblePack2 }},
			mcBoySleep = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoySleep")
				{ depends = () => new object[] { mcBoySleeping, mcDreamBubblePack1 }},
			mcBoySleeping = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoySleeping")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoyMouth, spBlink }},
			mcBoySleepingOnIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoySleepingOnIsland")
				{ depends = () => new object[] { mcBoySleepingPack2 }},
			mcBoySleepingPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoySleepingPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoyMouth, spBlink }},
			mcBoyStandStill = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyStandStill")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoyNouse2, mcBlinksBoy }},
			mcBoyStandStillOnTheIsland = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyStandStillOnTheIsland")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysHand2, mcBoyUpPart, spBoyNouse2, mcBlinksBoy }},
			mcBoyStatic = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyStatic")
				{ depends = () => new object[] { spBoyLeg, spBoysHand, spBoysHand2, spBoysBody, spBoysHead2, spBoysEyes, spPupil2, spBoyMouth, spBoyNouse2 }},
			mcBoyTakeBeachBall = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyTakeBeachBall")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand2, spBoysHand, mcBoyUpPart2, spBeachBall, mcFade }},
			mcBoyTakyBall = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyTakyBall")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand2, spBoysHand, mcBoyUpPart2, spBall, mcBlinksBoy, mcFade }},
			mcBoyUpPart = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyUpPart")
				{ depends = () => new object[] { spBoysBody, spBoysHead2, spBoysEyes, spPupil2, spBoyMouth }},
			mcBoyUpPart2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyUpPart2")
				{ depends = () => new object[] { spBoysBody, spBoysHead2, spBoysEyes, spPupil2, spBoyMouth, spBoyNouse2 }},
			mcBoyWaitingForMusic = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWaitingForMusic")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth, spBlink }},
			mcBoyWardrobe = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWardrobe")
				{ depends = () => new object[] { spBigRoundShadow, spRectangularShadow, mcBoyWordrobeJump, spWardrobeBackground, spBoyStaticSeluet, spPupil4, spBoyWordrobeRightDoor, 
					spBoyWordrobeRightDoorSuluet2, spSmallRoundShadow, mcBoyStatic }},
			mcBoyWarning = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWarning")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth, spBlink }},
			mcBoyWarning2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWarning2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }},
			mcBoyWarning2Pack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWarning2Pack2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }},
			mcBoyWarning3 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWarning3")
				{ depends = () => new object[] { spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth }},
			mcBoyWarningPack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWarningPack2")
				{ depends = () => new object[] { spSmallRoundShadow, spBoyLeg, spBoysHand, spBoysBody, spBoysHead, spBoysEyes, spBoysPupils, spBoyMouth, spBlink }},
			mcBoyWordrobeJump = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBoyWordrobeJump")
				{ depends = () => new object[] { spWardrobeBackground, spBoyWordrobeRightDoor }},
			mcBubble = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBubble")
				{ depends = () => new object[] { mcBublePlashka, spBall }},
			mcBubblePack2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBubblePack2")
				{ depends = () => new object[] { mcBublePlashka, spBeachBall }},
			mcBubl2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBubl2")
				{ depends = () => new object[] { spForBubl2, spReflex, spReflex2 }},
			mcBublePlashka = new MovieClipResource("common_items/CommonItemsBundle/animations/mcBublePlashka")
				{ depends = () => new object[] { spForBublePlashka2, spForBublePlashka1 }},
			mcClaudPack1 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcClaudPack1")
				{ depends = () => new object[] { spForClaud }},
			mcDarkTree = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDarkTree")
				{ depends = () => new object[] { spSmallRoundShadow, spOldTree }},
			mcDreamBall = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamBall")
				{ depends = () => new object[] { spDreamBall }},
			mcDreamBigStar = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamBigStar")
				{ depends = () => new object[] { spDreamBigStar }},
			mcDreamBoy = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamBoy")
				{ depends = () => new object[] { spDreamBoy }},
			mcDreamBubble = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamBubble")
				{ depends = () => new object[] { mcClaudPack1, spMoon, spStar }},
			mcDreamBubblePack1 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamBubblePack1")
				{ depends = () => new object[] { spBigRoundShadow, mcClaudPack1, spMoon, spStar }},
			mcDreamCat = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamCat")
				{ depends = () => new object[] { spDreamCat }},
			mcDreamClock = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamClock")
				{ depends = () => new object[] { spDreamClock }},
			mcDreamCube = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamCube")
				{ depends = () => new object[] { spDreamCube }},
			mcDreamDog = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamDog")
				{ depends = () => new object[] { spDreamDog }},
			mcDreamFallStar = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamFallStar")
				{ depends = () => new object[] { spDreamFallStar }},
			mcDreamMonster = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamMonster")
				{ depends = () => new object[] { spDreamMonster }},
			mcDreamMonsteryk = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamMonsteryk")
				{ depends = () => new object[] { spDreamMonsteryk }},
			mcDreamStar = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamStar")
				{ depends = () => new object[] { spDreamStar }},
			mcDreamTruck = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamTruck")
				{ depends = () => new object[] { spDreamTruck }},
			mcDreamUfo = new MovieClipResource("common_items/CommonItemsBundle/animations/mcDreamUfo")
				{ depends = () => new object[] { spDreamUfo }},
			mcFade = new MovieClipResource("common_items/CommonItemsBundle/animations/mcFade")
				{ depends = () => new object[] { spFade, spFade2, spFade3, spFade4, spFade5, spFade6, spFade7, spFade8, spFade9 }},
			mcGreenTree = new MovieClipResource("common_items/CommonItemsBundle/animations/mcGreenTree")
				{ depends = () => new object[] { spSmallRoundShadow, mcTree }},
			mcLevelMask = new MovieClipResource("common_items/CommonItemsBundle/animations/mcLevelMask")
				{ depends = () => new object[] { spLevelMask }},
			mcReflex = new MovieClipResource("common_items/CommonItemsBundle/animations/mcReflex")
				{ depends = () => new object[] { spReflex, spReflex2 }},
			mcReflex2 = new MovieClipResource("common_items/CommonItemsBundle/animations/mcReflex2")
				{ depends = () => new object[] { spReflex, spReflex2 }},
			mcSmoke = new MovieClipResource("common_items/CommonItemsBundle/animations/mcSmoke")
				{ depends = () => new object[] { spSmoke1, spSmoke2, spSmoke3, spSmoke4, spSmoke5, spSmoke6, spSmoke7, spSmoke8 }},
			mcTear = new MovieClipResource("common_items/CommonItemsBundle/animations/mcTear")
				{ depends = () => new object[] { spTear }},
			mcTree = new MovieClipResource("common_items/CommonItemsBundle/animations/mcTree")
				{ depends = () => new object[] { spForGreenTree2, spForGreenTree1 }};

		/// <summary>
		/// Sprites in the bundle root folder, declared after the movie clips. They are the leaves
		/// of the graph: none sets depends. Many appear in several clips' lists and can be reached
		/// more than once. For example, mcAlienMakesStop names spSmallRoundShadow directly and also
		/// through mcAlienFromWardrobe. A worked trace: mcAlienSleeping expands to
		/// mcAlienWithClosedEyes (seven sprites) and mcDreamBubblePack1, which gives
		/// spBigRoundShadow, spMoon, spStar and, through mcClaudPack1, spForClaud. That is eleven
		/// sprites and three nested clips in all.
		/// </summary>
		public static readonly SpriteResource
			maskPixel = new SpriteResource("common_items/CommonItemsBundle/maskPixel"),
			pixel = new SpriteResource("common_items/CommonItemsBundle/pixel"),
			spAlienBed = new SpriteResource("common_items/CommonItemsBundle/spAlienBed"),
			spAlienBlink = new SpriteResource("common_items/CommonItemsBundle/spAlienBlink"),
			spAlienFromWardrobe2 = new SpriteResource("common_items/CommonItemsBundle/spAlienFromWardrobe2"),
			spAlienWardrobeBack = new SpriteResource("common_items/CommonItemsBundle/spAlienWardrobeBack"),
			spAlienWardrobeLeftDoor = new SpriteResource("common_items/CommonItemsBundle/spAlienWardrobeLeftDoor"),
			spAlienWardrobeLeftDoor_2 = new SpriteResource("common_items/CommonItemsBundle/spAlienWardrobeLeftDoor_2"),
			spAlienWardrobeLeftDoor_3 = new SpriteResource("common_items/CommonItemsBundle/spAlienWardrobeLeftDoor_3"),
			spAliensBody = new SpriteResource("common_items/CommonItemsBundle/spAliensBody"),
			spAliensLeftHand = new SpriteResource("common_items/CommonItemsBundle/spAliensLeftHand"),
			spAliensLeg = new SpriteResource("common_items/CommonItemsBundle/spAliensLeg"),
			spAliensRightHand = new SpriteResource("common_items/CommonItemsBundle/spAliensRightHand"),
			spBall = new SpriteResource("common_items/CommonItemsBundle/spBall"),
			spBeachBall = new SpriteResource("common_items/CommonItemsBundle/spBeachBall"),
			spBeakCrow = new SpriteResource("common_items/CommonItemsBundle/spBeakCrow"),
			spBigRoundShadow = new SpriteResource("common_items/CommonItemsBundle/spBigRoundShadow"),
			spBlackLongString = new SpriteResource("common_items/CommonItemsBundle/spBlackLongString"),
			spBlik = new SpriteResource("common_items/CommonItemsBundle/spBlik"),
			spBlink = new SpriteResource("common_items/CommonItemsBundle/spBlink"),
			spBlueCarpet = new SpriteResource("common_items/CommonItemsBundle/spBlueCarpet"),
			spBodyCrow = new SpriteResource("common_items/CommonItemsBundle/spBodyCrow"),
			spBoyBed = new SpriteResource("common_items/CommonItemsBundle/spBoyBed"),
			spBoyEyes = new SpriteResource("common_items/CommonItemsBundle/spBoyEyes"),
			spBoyLeg = new SpriteResource("common_items/CommonItemsBundle/spBoyLeg"),
			spBoyMouth = new SpriteResource("common_items/CommonItemsBundle/spBoyMouth"),
			spBoyNouse2 = new SpriteResource("common_items/CommonItemsBundle/spBoyNouse2"),
			spBoyStaticSeluet = new SpriteResource("common_items/CommonItemsBundle/spBoyStaticSeluet"),
			spBoyWordrobeRightDoor = new SpriteResource("common_items/CommonItemsBundle/spBoyWordrobeRightDoor"),
			spBoyWordrobeRightDoorSuluet2 = new SpriteResource("common_items/CommonItemsBundle/spBoyWordrobeRightDoorSuluet2"),
			spBoysBody = new SpriteResource("common_items/CommonItemsBundle/spBoysBody"),
			spBoysEyes = new SpriteResource("common_items/CommonItemsBundle/spBoysEyes"),
			spBoysHand = new SpriteResource("common_items/CommonItemsBundle/spBoysHand"),
			spBoysHand2 = new SpriteResource("common_items/CommonItemsBundle/spBoysHand2"),
			spBoysHead = new SpriteResource("common_items/CommonItemsBundle/spBoysHead"),
			spBoysHead2 = new SpriteResource("common_items/CommonItemsBundle/spBoysHead2"),
			spBoysPupils = new SpriteResource("common_items/CommonItemsBundle/spBoysPupils"),
			spCatsSmile = new SpriteResource("common_items/CommonItemsBundle/spCatsSmile"),
			spCatsSmile2 = new SpriteResource("common_items/CommonItemsBundle/spCatsSmile2"),
			spCircles = new SpriteResource("common_items/CommonItemsBundle/spCircles"),
			spCrabBucket = new SpriteResource("common_items/CommonItemsBundle/spCrabBucket"),
			spCrowEyesClosed = new SpriteResource("common_items/CommonItemsBundle/spCrowEyesClosed"),
			spDetalForHammack3 = new SpriteResource("common_items/CommonItemsBundle/spDetalForHammack3"),
			spDetalForHammock1 = new SpriteResource("common_items/CommonItemsBundle/spDetalForHammock1"),
			spDetalForHammock2 = new SpriteResource("common_items/CommonItemsBundle/spDetalForHammock2"),
			spDetaleForHammock4 = new SpriteResource("common_items/CommonItemsBundle/spDetaleForHammock4"),
			spDreamBall = new SpriteResource("common_items/CommonItemsBundle/spDreamBall"),
			spDreamBigSnow = new SpriteResource("common_items/CommonItemsBundle/spDreamBigSnow"),
			spDreamBigStar = new SpriteResource("common_items/CommonItemsBundle/spDreamBigStar"),
			spDreamBoy = new SpriteResource("common_items/CommonItemsBundle/spDreamBoy"),
			spDreamCat = new SpriteResource("common_items/CommonItemsBundle/spDreamCat"),
			spDreamClock = new SpriteResource("common_items/CommonItemsBundle/spDreamClock"),
			spDreamCube = new SpriteResource("common_items/CommonItemsBundle/spDreamCube"),
			spDreamDog = new SpriteResource("common_items/CommonItemsBundle/spDreamDog"),
			spDreamFallStar = new SpriteResource("common_items/CommonItemsBundle/spDreamFallStar"),
			spDreamMonster = new SpriteResource("common_items/CommonItemsBundle/spDreamMonster"),
			spDreamMonsteryk = new SpriteResource("common_items/CommonItemsBundle/spDreamMonsteryk"),
			spDreamStar = new SpriteResource("common_items/CommonItemsBundle/spDreamStar"),
			spDreamTruck = new SpriteResource("common_items/CommonItemsBundle/spDreamTruck"),
			spDreamUfo = new SpriteResource("common_items/CommonItemsBundle/spDreamUfo"),
			spEyes = new SpriteResource("common_items/CommonItemsBundle/spEyes"),
			spEyesCrow = new SpriteResource("common_items/CommonItemsBundle/spEyesCrow"),
			spFade = new SpriteResource("common_items/CommonItemsBundle/spFade"),
			spFade15 = new SpriteResource("common_items/CommonItemsBundle/spFade15"),
			spFade2 = new SpriteResource("common_items/CommonItemsBundle/spFade2"),
			spFade3 = new SpriteResource("common_items/CommonItemsBundle/spFade3"),
			spFade4 = new SpriteResource("common_items/CommonItemsBundle/spFade4"),
			spFade5 = new SpriteResource("common_items/CommonItemsBundle/spFade5"),
			spFade6 = new SpriteResource("common_items/CommonItemsBundle/spFade6"),
			spFade7 = new SpriteResource("common_items/CommonItemsBundle/spFade7"),
			spFade8 = new SpriteResource("common_items/CommonItemsBundle/spFade8"),
			spFade9 = new SpriteResource("common_items/CommonItemsBundle/spFade9"),
			spForAlienBed = new SpriteResource("common_items/CommonItemsBundle/spForAlienBed"),
			spForAlienBed2 = new SpriteResource("common_items/CommonItemsBundle/spForAlienBed2"),
			spForBlueCarpert2 = new SpriteResource("common_items/CommonItemsBundle/spForBlueCarpert2"),
			spForBlueCarpert3 = new SpriteResource("common_items/CommonItemsBundle/spForBlueCarpert3"),
			spForBlueCarpert4 = new SpriteResource("common_items/CommonItemsBundle/spForBlueCarpert4"),
			spForBlueCarpet = new SpriteResource("common_items/CommonItemsBundle/spForBlueCarpet"),
			spForBubl2 = new SpriteResource("common_items/CommonItemsBundle/spForBubl2"),
			spForBublePlashka1 = new SpriteResource("common_items/CommonItemsBundle/spForBublePlashka1"),
			spForBublePlashka2 = new SpriteResource("common_items/CommonItemsBundle/spForBublePlashka2"),
			spForClaud = new SpriteResource("common_items/CommonItemsBundle/spForClaud"),
			spForGreenTree1 = new SpriteResource("common_items/CommonItemsBundle/spForGreenTree1"),
			spForGreenTree2 = new SpriteResource("common_items/CommonItemsBundle/spForGreenTree2"),
			spForKattleB = new SpriteResource("common_items/CommonItemsBundle/spForKattleB"),
			spFullCloseEyesBoy = new SpriteResource("common_items/CommonItemsBundle/spFullCloseEyesBoy"),
			spGunBody = new SpriteResource("common_items/CommonItemsBundle/spGunBody"),
			spHalfCloseEyes = new SpriteResource("common_items/CommonItemsBundle/spHalfCloseEyes"),
			spHalfCloseEyesBoy = new SpriteResource("common_items/CommonItemsBundle/spHalfCloseEyesBoy"),
			spHitArea = new SpriteResource("common_items/CommonItemsBundle/spHitArea"),
			spLeftWing = new SpriteResource("common_items/CommonItemsBundle/spLeftWing"),
			spLevelMask = new SpriteResource("common_items/CommonItemsBundle/spLevelMask"),
			spMoon = new SpriteResource("common_items/CommonItemsBundle/spMoon"),
			spNouse = new SpriteResource("common_items/CommonItemsBundle/spNouse"),
			spOldTree = new SpriteResource("common_items/CommonItemsBundle/spOldTree"),
			spPathPoint = new SpriteResource("common_items/CommonItemsBundle/spPathPoint"),
			spPupil = new SpriteResource("common_items/CommonItemsBundle/spPupil"),
			spPupil1 = new SpriteResource("common_items/CommonItemsBundle/spPupil1"),
			spPupil2 = new SpriteResource("common_items/CommonItemsBundle/spPupil2"),
			spPupil3 = new SpriteResource("common_items/CommonItemsBundle/spPupil3"),
			spPupil4 = new SpriteResource("common_items/CommonItemsBundle/spPupil4"),
			spQShadow = new SpriteResource("common_items/CommonItemsBundle/spQShadow"),
			spRectangularShadow = new SpriteResource("common_items/CommonItemsBundle/spRectangularShadow"),
			spReflex = new SpriteResource("common_items/CommonItemsBundle/spReflex"),
			spReflex2 = new SpriteResource("common_items/CommonItemsBundle/spReflex2"),
			spRightWing = new SpriteResource("common_items/CommonItemsBundle/spRightWing"),
			spRoseCube = new SpriteResource("common_items/CommonItemsBundle/spRoseCube"),
			spSmallRoundShadow = new SpriteResource("common_items/CommonItemsBundle/spSmallRoundShadow"),
			spSmoke1 = new SpriteResource("common_items/CommonItemsBundle/spSmoke1"),
			spSmoke2 = new SpriteResource("common_items/CommonItemsBundle/spSmoke2"),
			spSmoke3 = new SpriteResource("common_items/CommonItemsBundle/spSmoke3"),
			spSmoke4 = new SpriteResource("common_items/CommonItemsBundle/spSmoke4"),
			spSmoke5 = new SpriteResource("common_items/CommonItemsBundle/spSmoke5"),
			spSmoke6 = new SpriteResource("common_items/CommonItemsBundle/spSmoke6"),
			spSmoke7 = new SpriteResource("common_items/CommonItemsBundle/spSmoke7"),
			spSmoke8 = new SpriteResource("common_items/CommonItemsBundle/spSmoke8"),
			spStar = new SpriteResource("common_items/CommonItemsBundle/spStar"),
			spTabelAquarium = new SpriteResource("common_items/CommonItemsBundle/spTabelAquarium"),
			spTear = new SpriteResource("common_items/CommonItemsBundle/spTear"),
			spWarbShadow1 = new SpriteResource("common_items/CommonItemsBundle/spWarbShadow1"),
			spWardrobeAlienEyes = new SpriteResource("common_items/CommonItemsBundle/spWardrobeAlienEyes"),
			spWardrobeBackground = new SpriteResource("common_items/CommonItemsBundle/spWardrobeBackground"),
			spWater = new SpriteResource("common_items/CommonItemsBundle/spWater"),
			star_intro = new SpriteResource("common_items/CommonItemsBundle/star_intro");

		/// <summary>
		/// The only font resource. Its path is rooted at fonts rather than common_items, although
		/// the CommonItemsBundle folder segment is the same. No depends list in this file names it.
		/// </summary>
		public static readonly FontResource
			font1 = new FontResource("fonts/CommonItemsBundle/font1");

		/// <summary>
		/// A second sprite declaration, separate from the block above because these paths are
		/// rooted at outro rather than common_items. No movie clip in this file lists either sprite
		/// in its depends.
		/// </summary>
		public static readonly SpriteResource
			spFlag = new SpriteResource("outro/CommonItemsBundle/spFlag"),
			spLightOutro = new SpriteResource("outro/CommonItemsBundle/spLightOutro");
	}
}
