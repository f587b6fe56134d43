/*
 * Declares this level's animation clips as shared static resources and gives each one a deferred
 * list of the sprites and clips it is built from. The static constructor creates every clip
 * through Clip, which pairs a path under pack_1/Level1001Bundle with that list. The lists mix
 * resources from CommonItemsBundle and Pack1Bundle with clips from this class, forming a tree
 * whose root is mcLevel1001. Each list is a lambda, so the fields it names are read when it is
 * invoked rather than while the constructor runs.
 */
using System;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Each field is assigned exactly once, in the static constructor, and readonly blocks any
	/// later reassignment, so every reader sees the same instances.
	/// </summary>
	public class Level1001Bundle : ContentBundle
	{
		/// <summary>
		/// Several of these clips are also dependencies of other clips here; for example,
		/// mcAlienMakesViola is a part of mcMonstrykPlayOnLamp. Renaming or removing one means
		/// updating every list that mentions it.
		/// </summary>
		public static readonly MovieClipResource mcAlienMakesViola;
		public static readonly MovieClipResource mcAlienePicture;
		public static readonly MovieClipResource mcBoyDancing1001;
		public static readonly MovieClipResource mcBoyPlayOnPipe;
		public static readonly MovieClipResource mcBoyStayOnHorse;
		public static readonly MovieClipResource mcBoyWaitOnPipe;
		public static readonly MovieClipResource mcCaWaitOnTheBucket;
		public static readonly MovieClipResource mcCatAppearanceOnTheBucket;
		public static readonly MovieClipResource mcCatDanceOnTheBucket;
		/// <summary>
		/// Each of the RotC fields wraps exactly one rotating clip; for example, mcClRotC wraps
		/// mcClockRotate and mcGRotC wraps mcGrRotateC. All seven are gathered under mcLiteBo2.
		/// </summary>
		public static readonly MovieClipResource mcClRotC;
		public static readonly MovieClipResource mcClockRotate;
		public static readonly MovieClipResource mcCometRotate;
		public static readonly MovieClipResource mcConfettiFallDown;
		public static readonly MovieClipResource mcCubRotC;
		public static readonly MovieClipResource mcCube1001Click;
		public static readonly MovieClipResource mcCubeRotate;
		public static readonly MovieClipResource mcDogAppearanceFromCube;
		public static readonly MovieClipResource mcDogCubeClick;
		public static readonly MovieClipResource mcDogDramPlay;
		public static readonly MovieClipResource mcDogDramWait;
		public static readonly MovieClipResource mcEmptyAquarium1001Click;
		public static readonly MovieClipResource mcFStarRotC;
		public static readonly MovieClipResource mcGRotC;
		public static readonly MovieClipResource mcGrRotate;
		public static readonly MovieClipResource mcGrRotateC;
		public static readonly MovieClipResource mcHighLamp10001Click;
		public static readonly MovieClipResource mcLiteBo2;
		public static readonly MovieClipResource mcMonRotC;
		public static readonly MovieClipResource mcMonctrykRotate;
		public static readonly MovieClipResource mcMonstrykAndStringAppearance;
		public static readonly MovieClipResource mcMonstrykPlayOnLamp;
		public static readonly MovieClipResource mcMonstrykWaitOnLamp;
		public static readonly MovieClipResource mcNote1;
		public static readonly MovieClipResource mcNote2;
		public static readonly MovieClipResource mcNote3;
		public static readonly MovieClipResource mcNote4;
		public static readonly MovieClipResource mcNote5;
		public static readonly MovieClipResource mcNote6;
		public static readonly MovieClipResource mcNote7;
		public static readonly MovieClipResource mcOllPipePlayFore;
		public static readonly MovieClipResource mcOllPipeStatickFore;
		public static readonly MovieClipResource mcPipe1001;
		public static readonly MovieClipResource mcPipe1001Click;
		public static readonly MovieClipResource mcPipeAndBoyAppearanceAquarium;
		public static readonly MovieClipResource mcPipeIn;
		public static readonly MovieClipResource mcStar1Rotate;
		public static readonly MovieClipResource mcStarRotC;
		public static readonly MovieClipResource mcString1001Click;
		public static readonly MovieClipResource mcUfoRotC;
		public static readonly MovieClipResource mcUfoRotate;
		/// <summary>
		/// These last three clips sit directly under BundlePath rather than the animations folder.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel1001;
		public static readonly MovieClipResource mcLevel1001;
		public static readonly MovieClipResource mcLevel1001HitArea;

		/// <summary>
		/// Prefix for the per-animation clips: "mcNote1" resolves to
		/// "pack_1/Level1001Bundle/animations/mcNote1".
		/// </summary>
		private const string AnimationsPath = "pack_1/Level1001Bundle/animations/";
		/// <summary>
		/// Prefix for the level-wide clips: "mcLevel1001" resolves to
		/// "pack_1/Level1001Bundle/mcLevel1001".
		/// </summary>
		private const string BundlePath = "pack_1/Level1001Bundle/";

		/// <summary>
		/// Runs once, before the first access to any static member of this class. Assignment order
		/// here is free because no dependency lambda is called during construction. A lambda that
		/// names a later field, such as mcClRotC naming mcClockRotate, still sees it assigned if it
		/// is called after this constructor finishes. If it were called earlier, that entry would
		/// be null.
		/// </summary>
		static Level1001Bundle()
		{
			// The array expression is evaluated left to right each time the lambda runs, so every
			// call builds a fresh array from the current field values.
			mcAlienMakesViola = Clip(AnimationsPath + "mcAlienMakesViola", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spAliensLeg, CommonItemsBundle.spAliensBody, CommonItemsBundle.spNouse, CommonItemsBundle.spAliensRightHand, CommonItemsBundle.spEyes, CommonItemsBundle.spPupil3, Pack1Bundle.spCatsSmile, CommonItemsBundle.mcBlinks, Pack1Bundle.spBow1001, CommonItemsBundle.spAliensLeftHand });
			mcAlienePicture = Clip(AnimationsPath + "mcAlienePicture", () => new object[] { Pack1Bundle.spCvyah });
			mcBoyDancing1001 = Clip(AnimationsPath + "mcBoyDancing1001", () => new object[] { CommonItemsBundle.spBoyLeg, CommonItemsBundle.spBoysHand, CommonItemsBundle.spBoysBody, CommonItemsBundle.spBoysHead, CommonItemsBundle.spBoysEyes, CommonItemsBundle.spBoysPupils, CommonItemsBundle.spBoyMouth });
			// Combines clips assigned above (mcCube1001Click, mcBoyDancing1001) with mcPipeIn,
			// which is assigned further down. This works only because the list is deferred.
			mcBoyPlayOnPipe = Clip(AnimationsPath + "mcBoyPlayOnPipe", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, mcCube1001Click, mcBoyDancing1001, mcPipeIn, Pack1Bundle.spPlashkaForAqv, Pack1Bundle.spBlueBubble });
			mcBoyStayOnHorse = Clip(AnimationsPath + "mcBoyStayOnHorse", () => new object[] { CommonItemsBundle.spBoyLeg, CommonItemsBundle.spBoysHand, CommonItemsBundle.spBoysBody, CommonItemsBundle.spBoysHead, CommonItemsBundle.spBoyMouth, CommonItemsBundle.spBoysEyes, CommonItemsBundle.spBoysPupils, CommonItemsBundle.spBlink });
			mcBoyWaitOnPipe = Clip(AnimationsPath + "mcBoyWaitOnPipe", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, mcCube1001Click, mcBoyStayOnHorse, mcPipeIn, Pack1Bundle.spPlashkaForAqv });
			// The wait and dance cat clips list the same eight parts. The appearance clip below
			// lists the same parts minus spCatsEyelids.
			mcCaWaitOnTheBucket = Clip(AnimationsPath + "mcCaWaitOnTheBucket", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spCrabBucket, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile, Pack1Bundle.spCatsEyelids });
			mcCatAppearanceOnTheBucket = Clip(AnimationsPath + "mcCatAppearanceOnTheBucket", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spCrabBucket, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile });
			mcCatDanceOnTheBucket = Clip(AnimationsPath + "mcCatDanceOnTheBucket", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spCrabBucket, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile, Pack1Bundle.spCatsEyelids });
			// Named before mcClockRotate exists. The lambda reads mcClockRotate only when called,
			// so by then it holds the clip assigned on the next line.
			mcClRotC = Clip(AnimationsPath + "mcClRotC", () => new object[] { mcClockRotate });
			mcClockRotate = Clip(AnimationsPath + "mcClockRotate", () => new object[] { CommonItemsBundle.spDreamClock });
			mcCometRotate = Clip(AnimationsPath + "mcCometRotate", () => new object[] { CommonItemsBundle.spDreamFallStar });
			mcConfettiFallDown = Clip(AnimationsPath + "mcConfettiFallDown", () => new object[] { Pack1Bundle.spConfetti });
			mcCubRotC = Clip(AnimationsPath + "mcCubRotC", () => new object[] { mcCubeRotate });
			mcCube1001Click = Clip(AnimationsPath + "mcCube1001Click", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spRoseCube });
			mcCubeRotate = Clip(AnimationsPath + "mcCubeRotate", () => new object[] { CommonItemsBundle.spDreamCube });
			// This clip and the two drum clips below list the same nine parts in different orders.
			mcDogAppearanceFromCube = Clip(AnimationsPath + "mcDogAppearanceFromCube", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spRoseCube, Pack1Bundle.spDogLeg, Pack1Bundle.spDrumsticks, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spPlateOfMilk });
			mcDogCubeClick = Clip(AnimationsPath + "mcDogCubeClick", () => new object[] { CommonItemsBundle.spRoseCube, CommonItemsBundle.spSmallRoundShadow });
			mcDogDramPlay = Clip(AnimationsPath + "mcDogDramPlay", () => new object[] { Pack1Bundle.spPlateOfMilk, CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spRoseCube, Pack1Bundle.spDogLeg, Pack1Bundle.spDrumsticks, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls });
			mcDogDramWait = Clip(AnimationsPath + "mcDogDramWait", () => new object[] { Pack1Bundle.spPlateOfMilk, CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spRoseCube, Pack1Bundle.spDogLeg, Pack1Bundle.spDrumsticks, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls });
			// Shares mcCube1001Click, mcEmptyAuarium and spWater with the boy-and-pipe clips, so
			// those resources appear under several branches of the tree.
			mcEmptyAquarium1001Click = Clip(AnimationsPath + "mcEmptyAquarium1001Click", () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcCube1001Click, Pack1Bundle.mcEmptyAuarium, CommonItemsBundle.spWater });
			mcFStarRotC = Clip(AnimationsPath + "mcFStarRotC", () => new object[] { mcCometRotate });
			mcGRotC = Clip(AnimationsPath + "mcGRotC", () => new object[] { mcGrRotateC });
			mcGrRotate = Clip(AnimationsPath + "mcGrRotate", () => new object[] { CommonItemsBundle.spDreamTruck });
			mcGrRotateC = Clip(AnimationsPath + "mcGrRotateC", () => new object[] { CommonItemsBundle.spDreamTruck });
			mcHighLamp10001Click = Clip(AnimationsPath + "mcHighLamp10001Click", () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spLampStand, Pack1Bundle.spStand2, Pack1Bundle.spStand, Pack1Bundle.spLampTop, Pack1Bundle.spLampInside });
			// Gathers spLiteBo1 and all seven RotC wrappers. mcMonRotC, mcStarRotC and mcUfoRotC
			// are assigned after this line, and the deferred list still picks them up.
			mcLiteBo2 = Clip(AnimationsPath + "mcLiteBo2", () => new object[] { Pack1Bundle.spLiteBo1, mcGRotC, mcCubRotC, mcFStarRotC, mcClRotC, mcMonRotC, mcStarRotC, mcUfoRotC });
			mcMonRotC = Clip(AnimationsPath + "mcMonRotC", () => new object[] { mcMonctrykRotate });
			mcMonctrykRotate = Clip(AnimationsPath + "mcMonctrykRotate", () => new object[] { CommonItemsBundle.spDreamMonsteryk });
			mcMonstrykAndStringAppearance = Clip(AnimationsPath + "mcMonstrykAndStringAppearance", () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spLampStand, Pack1Bundle.spStand2, Pack1Bundle.spStand, Pack1Bundle.spLampTop, Pack1Bundle.spLampInside, CommonItemsBundle.mcSmoke, Pack1Bundle.spDielamp, Pack1Bundle.spString11001, Pack1Bundle.spStringBow, CommonItemsBundle.spAliensLeg, CommonItemsBundle.spAliensBody, CommonItemsBundle.spNouse, CommonItemsBundle.spAliensRightHand, CommonItemsBundle.spEyes, CommonItemsBundle.spPupil3, Pack1Bundle.spCatsSmile, CommonItemsBundle.mcBlinks, Pack1Bundle.spBow1001, CommonItemsBundle.spAliensLeftHand });
			// The deepest chain in the file passes through here: mcLevel1001 to
			// mcMonstrykPlayOnLamp to mcLiteBo2 to mcGRotC to mcGrRotateC to spDreamTruck. That is
			// five clip levels before reaching a sprite.
			mcMonstrykPlayOnLamp = Clip(AnimationsPath + "mcMonstrykPlayOnLamp", () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcLiteBo2, Pack1Bundle.spDielamp, Pack1Bundle.spLampStand, Pack1Bundle.spLampTop, Pack1Bundle.spLampLite, Pack1Bundle.spString11001, mcAlienMakesViola, Pack1Bundle.spStringBow });
			mcMonstrykWaitOnLamp = Clip(AnimationsPath + "mcMonstrykWaitOnLamp", () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDielamp, Pack1Bundle.spLampStand, Pack1Bundle.spLampTop, Pack1Bundle.spLampInside, Pack1Bundle.spString11001, CommonItemsBundle.spAliensRightHand, CommonItemsBundle.spAliensLeg, CommonItemsBundle.spAliensBody, Pack1Bundle.spBow1001, CommonItemsBundle.spNouse, Pack1Bundle.spCatsSmile, CommonItemsBundle.spEyes, CommonItemsBundle.spPupil3, CommonItemsBundle.mcBlinks, CommonItemsBundle.spAliensLeftHand, Pack1Bundle.spStringBow });
			// All seven note clips are distinct resources with their own paths. Each depends on
			// the single shared Pack1Bundle.spNote1001 reference.
			mcNote1 = Clip(AnimationsPath + "mcNote1", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote2 = Clip(AnimationsPath + "mcNote2", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote3 = Clip(AnimationsPath + "mcNote3", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote4 = Clip(AnimationsPath + "mcNote4", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote5 = Clip(AnimationsPath + "mcNote5", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote6 = Clip(AnimationsPath + "mcNote6", () => new object[] { Pack1Bundle.spNote1001 });
			mcNote7 = Clip(AnimationsPath + "mcNote7", () => new object[] { Pack1Bundle.spNote1001 });
			mcOllPipePlayFore = Clip(AnimationsPath + "mcOllPipePlayFore", () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spTrumpetPart, Pack1Bundle.spTrumpetPart2, Pack1Bundle.spPartPipe3, Pack1Bundle.spPartPipe6, Pack1Bundle.spPartPipe5, Pack1Bundle.spPartPipe2, Pack1Bundle.spPartTr, Pack1Bundle.spKranRight15, Pack1Bundle.spSoundNoise });
			mcOllPipeStatickFore = Clip(AnimationsPath + "mcOllPipeStatickFore", () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spTrumpetPart2, Pack1Bundle.spPartPipe3, Pack1Bundle.spPartPipe6, Pack1Bundle.spPartPipe5, Pack1Bundle.spPartPipe2, Pack1Bundle.spTrumpetPart, Pack1Bundle.spPartTr, Pack1Bundle.spKranRight15 });
			// mcPipe1001 and mcPipeIn list the same two pipe sprites but load from different
			// paths, so they remain separate resources.
			mcPipe1001 = Clip(AnimationsPath + "mcPipe1001", () => new object[] { Pack1Bundle.spBonusLevelPipe1, Pack1Bundle.spBonusLevelPipe2 });
			// Nests mcPipe1001 with the common smoke clip; mcLevel1001 lists this clip rather than
			// mcPipe1001 directly.
			mcPipe1001Click = Clip(AnimationsPath + "mcPipe1001Click", () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcPipe1001, CommonItemsBundle.mcSmoke });
			// Lists the boy's body parts one by one instead of nesting mcBoyDancing1001 or
			// mcBoyStayOnHorse, alongside the aquarium and pipe pieces those clips share.
			mcPipeAndBoyAppearanceAquarium = Clip(AnimationsPath + "mcPipeAndBoyAppearanceAquarium", () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spWater, Pack1Bundle.mcEmptyAuarium, mcCube1001Click, CommonItemsBundle.mcSmoke, mcPipeIn, Pack1Bundle.spPlashkaForAqv, CommonItemsBundle.spBoyLeg, CommonItemsBundle.spBoysHand, CommonItemsBundle.spBoysBody, CommonItemsBundle.spBoysHead, CommonItemsBundle.spBoysEyes, CommonItemsBundle.spBoysPupils, CommonItemsBundle.spBoyMouth });
			mcPipeIn = Clip(AnimationsPath + "mcPipeIn", () => new object[] { Pack1Bundle.spBonusLevelPipe1, Pack1Bundle.spBonusLevelPipe2 });
			mcStar1Rotate = Clip(AnimationsPath + "mcStar1Rotate", () => new object[] { CommonItemsBundle.spDreamBigStar });
			mcStarRotC = Clip(AnimationsPath + "mcStarRotC", () => new object[] { mcStar1Rotate });
			mcString1001Click = Clip(AnimationsPath + "mcString1001Click", () => new object[] { Pack1Bundle.spGunString, CommonItemsBundle.mcSmoke });
			mcUfoRotC = Clip(AnimationsPath + "mcUfoRotC", () => new object[] { mcUfoRotate });
			mcUfoRotate = Clip(AnimationsPath + "mcUfoRotate", () => new object[] { CommonItemsBundle.spDreamUfo });
			// Built from BundlePath, so this resolves to
			// "pack_1/Level1001Bundle/mcCharPathLevel1001". Its only dependency is the shared
			// path-point sprite.
			mcCharPathLevel1001 = Clip(BundlePath + "mcCharPathLevel1001", () => new object[] { CommonItemsBundle.spPathPoint });
			// Root of the tree for this level. It lists 29 entries: 27 clips from this class plus
			// CommonItemsBundle.mcBlueCarpet and Pack1Bundle.mcBubblesMov. Invoking it reads
			// static fields of those two classes, which runs their static constructors first if
			// they have not yet run. Reading a field of this class that has not yet been assigned,
			// during this constructor, gives a null entry.
			mcLevel1001 = Clip(BundlePath + "mcLevel1001", () => new object[] { CommonItemsBundle.mcBlueCarpet, mcEmptyAquarium1001Click, mcHighLamp10001Click, mcMonstrykAndStringAppearance, mcCube1001Click, mcBoyPlayOnPipe, mcPipeAndBoyAppearanceAquarium, Pack1Bundle.mcBubblesMov, mcPipe1001Click, mcCatAppearanceOnTheBucket, mcCatDanceOnTheBucket, mcMonstrykPlayOnLamp, mcString1001Click, mcDogAppearanceFromCube, mcCaWaitOnTheBucket, mcDogDramPlay, mcDogCubeClick, mcOllPipeStatickFore, mcOllPipePlayFore, mcNote6, mcNote3, mcNote7, mcNote2, mcNote4, mcNote5, mcDogDramWait, mcNote1, mcBoyWaitOnPipe, mcMonstrykWaitOnLamp });
			// Built from BundlePath like the two clips above. It depends only on the common
			// hit-area sprite.
			mcLevel1001HitArea = Clip(BundlePath + "mcLevel1001HitArea", () => new object[] { CommonItemsBundle.spHitArea });
		}

		/// <summary>
		/// Constructs the resource from its path and stores the dependency lambda without invoking
		/// it, which keeps the static constructor from touching any dependency while fields are
		/// still being assigned. Clip does not check depends for null; every call here passes a
		/// non-null lambda.
		/// </summary>
		private static MovieClipResource Clip(string path, Func<object[]> depends)
		{
			MovieClipResource clip = new MovieClipResource(path);
			// The lambda is assigned after construction, so the resource holds no dependency list
			// until this line has run.
			clip.depends = depends;
			return clip;
		}
	}
}
