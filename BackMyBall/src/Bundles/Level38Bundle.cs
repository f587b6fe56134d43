/*
 * Declares the asset catalogue for level 38 as static MovieClipResource fields. Each field pairs
 * an asset path under pack_2/Level38Bundle with a depends lambda that lists the resources the clip
 * draws on. Those resources come from Pack2Bundle, CommonItemsBundle, InterfaceBundle or other
 * fields of this class. The lists form a tree whose root is mcLevel38, which names the level's
 * clips directly. Because each list sits inside a lambda, it is built only when depends is
 * invoked, not while static fields are being initialised.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Holds only static resource descriptors and adds no members beyond those fields.
	/// </summary>
	public class Level38Bundle : ContentBundle
	{
		#region Items

		#region MovieClip

		/// <summary>
		/// Ball clips each need only the shared golf-ball sprite; the path keeps the animations
		/// subfolder used by every clip in this region.
		/// </summary>
		public static readonly MovieClipResource mcBallClick = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBallClick") { depends = () => new object[] { Pack2Bundle.spGolfBall } };

		public static readonly MovieClipResource mcBallMoveForAway = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBallMoveForAway") { depends = () => new object[] { Pack2Bundle.spGolfBall } };

		public static readonly MovieClipResource mcBallMoveRight = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBallMoveRight") { depends = () => new object[] { Pack2Bundle.spGolfBall } };

		/// <summary>
		/// Unlike the other ball clips, this one also depends on the shared circle animation clip,
		/// so that clip must be reachable whenever this one is.
		/// </summary>
		public static readonly MovieClipResource mcBallMoveWrong = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBallMoveWrong") {
			depends = () => new object[] { Pack2Bundle.spGolfBall, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcBoard = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBoard") { depends = () => new object[] { Pack2Bundle.spBoard } };

		public static readonly MovieClipResource mcBoard2 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcBoard2") { depends = () => new object[] { Pack2Bundle.spBoard2 } };

		public static readonly MovieClipResource mcFishInOceanClick38 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcFishInOceanClick38") {
			depends = () => new object[] {
				Pack2Bundle.mcCircleAnimation, Pack2Bundle.spBigFishLookRight,
				Pack2Bundle.spBigFishLookRightSings, Pack2Bundle.spPlaskaForGoldFish
			}
		};

		/// <summary>
		/// Names mcFlagstaffFromParts, which is declared further down. Static initialisers run in
		/// textual order, so an eagerly built array here would hold null for that field. The lambda
		/// reads the field only when invoked, by which time it is set.
		/// </summary>
		public static readonly MovieClipResource mcFlagstaff = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcFlagstaff") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, mcFlagstaffFromParts,
				CommonItemsBundle.mcSmoke
			}
		};

		/// <summary>
		/// Depends on mcFootFlag, declared below, which works for the same deferred-evaluation
		/// reason; mcFlagstaff and mcFlagstaffStay both reach mcFootFlag through this clip.
		/// </summary>
		public static readonly MovieClipResource mcFlagstaffFromParts = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcFlagstaffFromParts") {
			depends = () => new object[] { mcFootFlag, Pack2Bundle.spOfTheFlag }
		};

		/// <summary>
		/// Shares the shadow and flagstaff-parts dependencies with mcFlagstaff but omits the smoke
		/// clip.
		/// </summary>
		public static readonly MovieClipResource mcFlagstaffStay = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcFlagstaffStay") {
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcFlagstaffFromParts }
		};

		public static readonly MovieClipResource mcFootFlag = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcFootFlag") { depends = () => new object[] { Pack2Bundle.spFootFlag1 } };

		public static readonly MovieClipResource mcLake = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLake") { depends = () => new object[] { Pack2Bundle.spLake } };

		/// <summary>
		/// This clip and mcLakeClick1 through mcLakeClick6 have identical lists, lake sprite plus
		/// circle animation, and differ only in asset path.
		/// </summary>
		public static readonly MovieClipResource mcLakeClick = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick1 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick1") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick2 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick2") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick3 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick3") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick4 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick4") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick5 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick5") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		public static readonly MovieClipResource mcLakeClick6 = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcLakeClick6") {
			depends = () => new object[] { Pack2Bundle.spLake, Pack2Bundle.mcCircleAnimation }
		};

		/// <summary>
		/// The monster clips share the shadow, foot, hand and clubs sprites. Step-back uses
		/// spMonsrykBodyBack instead of the front body and eye, and the hit clip adds
		/// spPlashkaEyeMonstryk.
		/// </summary>
		public static readonly MovieClipResource mcMonstricAlarmClubs = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstricAlarmClubs") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot,
				Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand,
				Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye, Pack2Bundle.spClubs
			}
		};

		public static readonly MovieClipResource mcMonstricClubsHit = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstricClubsHit") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot,
				Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye, Pack2Bundle.spStrangerLeftHand,
				Pack2Bundle.spClubs, Pack2Bundle.spStrangerRightHand,
				Pack2Bundle.spPlashkaEyeMonstryk
			}
		};

		public static readonly MovieClipResource mcMonstricStepBackRightWithClubs = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstricStepBackRightWithClubs") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerRightHand,
				Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerFoot,
				Pack2Bundle.spMonsrykBodyBack, Pack2Bundle.spClubs
			}
		};

		public static readonly MovieClipResource mcMonstricStepForwardRightWithClubs = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstricStepForwardRightWithClubs") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerRightHand,
				Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerFoot, Pack2Bundle.spMonsrykBody,
				Pack2Bundle.spMonstrykEye, Pack2Bundle.spClubs
			}
		};

		public static readonly MovieClipResource mcMonstricWithClubs = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstricWithClubs") {
			depends = () => new object[] {
				CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot,
				Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody,
				Pack2Bundle.spMonstrykEye, Pack2Bundle.spClubs
			}
		};

		/// <summary>
		/// Names no sprites directly, only the step-forward clip, so its list changes whenever that
		/// clip's list does.
		/// </summary>
		public static readonly MovieClipResource mcMonstrycGoToPocket = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcMonstrycGoToPocket") {
			depends = () => new object[] { mcMonstricStepForwardRightWithClubs }
		};

		/// <summary>
		/// Pocket clip pairs the pocket sprite with the shared small round shadow.
		/// </summary>
		public static readonly MovieClipResource mcPocket = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcPocket") {
			depends = () => new object[] { Pack2Bundle.spPocket, CommonItemsBundle.spSmallRoundShadow }
		};

		/// <summary>
		/// The star clip depends on an interface-bundle clip rather than a level sprite.
		/// </summary>
		public static readonly MovieClipResource mcStarFromHole = new MovieClipResource(
			"pack_2/Level38Bundle/animations/mcStarFromHole") { depends = () => new object[] { InterfaceBundle.mcCandyStarStatic } };

		#endregion

		#region MovieClipPath

		/// <summary>
		/// Sits at the bundle root rather than under animations, and its depends lambda returns an
		/// empty array, so it names no other resource.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel38 = new MovieClipResource(
			"pack_2/Level38Bundle/mcCharPathLevel38") { depends = () => new object[] { } };

		#endregion

		#region MovieClipVector

		/// <summary>
		/// Root of the level: its list names every animation clip above except the flagstaff-parts,
		/// foot-flag and monster step clips, which it reaches through other clips. It also lists
		/// InterfaceBundle.mcCandyStarStatic, already named by mcStarFromHole, plus
		/// Pack2Bundle.mcFishStaticSwim, which no other field here uses.
		/// </summary>
		public static readonly MovieClipResource mcLevel38 = new MovieClipResource(
			"pack_2/Level38Bundle/mcLevel38") {
			depends = () => new object[] {
				mcLake, mcLakeClick6, mcLakeClick2, mcLakeClick3, mcLakeClick5, mcLakeClick4,
				mcLakeClick, mcLakeClick1, mcBoard2, mcBoard, mcPocket,
				mcMonstricWithClubs, mcBallMoveForAway, mcBallClick, mcBallMoveRight, mcBallMoveWrong,
				mcMonstricAlarmClubs, mcMonstricClubsHit, mcFlagstaffStay, mcFlagstaff,
				mcMonstrycGoToPocket, mcStarFromHole, InterfaceBundle.mcCandyStarStatic, mcFishInOceanClick38,
				Pack2Bundle.mcFishStaticSwim
			}
		};

		/// <summary>
		/// Hit-area clip is separate from mcLevel38 and depends only on the common hit-area sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel38HitArea = new MovieClipResource(
			"pack_2/Level38Bundle/mcLevel38HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };

		#endregion

		#endregion
	}
}
