/*
 * Declares the movie-clip resources of level 28 as static fields. Each one is built from an asset
 * path and a lambda that returns the resources it lists as dependencies. Those can be sprites and
 * clips from Pack2Bundle, CommonItemsBundle and InterfaceBundle, or other clips of this class.
 * Because the array is only built when the lambda runs, a field can name a clip declared further
 * down, such as mcMask, as long as the lambda runs after the type's static initialization.
 * mcLevel28 sits at the top: every clip here except mcCharPathLevel28 and mcLevel28HitArea can be
 * reached from its list, directly or through another clip's list.
 */
namespace BackMyBall.Bundles
{
	using Microsoft.Xna.Framework;
	using ActionLib.Engine.Resources;

	/// <summary>
	/// Holds no instance state. Every resource is a static readonly field, so each is created once
	/// when the type is initialized and is shared by all code that reads it.
	/// </summary>
	public class Level28Bundle : ContentBundle
	{
		#region Resources

		/// <summary>
		/// Lists the same shadow and bush sprites as mcBushAndMask, minus the mask clip. Both clips
		/// appear directly in the mcLevel28 list.
		/// </summary>
		public static readonly MovieClipResource mcBush
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcBush") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spBush,
				}
			};

		/// <summary>
		/// Static field initializers run in textual order, so a direct reference to mcMask here
		/// would read null because mcMask is declared further down. The lambda reads the field only
		/// when it is invoked, by which point every field has been assigned.
		/// </summary>
		public static readonly MovieClipResource mcBushAndMask
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcBushAndMask") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spBush,
					mcMask,
				}
			};

		/// <summary>
		/// Not listed by mcLevel28 itself. It is reached through mcTwoMonkeyScare and
		/// mcTwoMonkeyStepWithBush, which both pair it with mcMask.
		/// </summary>
		public static readonly MovieClipResource mcEyeMask
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcEyeMask") {
				depends = () => new object[]
				{
					Pack2Bundle.spEyeMask,
				}
			};

		/// <summary>
		/// Lists the shadow plus the five monkey part sprites, a set that most monkey clips below
		/// repeat. mcFirstMonkeyInClick, mcFirstMonkeyJumpIn and mcFirstMonkeyWithB2 add spBush to
		/// the same six entries.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyClick28
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcFirstMonkeyClick28") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
				}
			};

		public static readonly MovieClipResource mcFirstMonkeyInClick
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcFirstMonkeyInClick") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					Pack2Bundle.spBush,
				}
			};

		public static readonly MovieClipResource mcFirstMonkeyJumpIn
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcFirstMonkeyJumpIn") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					Pack2Bundle.spBush,
				}
			};

		/// <summary>
		/// Unlike mcFirstMonkeyClick28, lists no shadow sprite and adds spPlaskaMonkeyEyes. It is
		/// reached only through mcTwoMonkeyBroke, mcTwoMonkeyTransform and mcTwoMonkeyRiding.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyStay28
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcFirstMonkeyStay28") {
				depends = () => new object[]
				{
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
					Pack2Bundle.spPlaskaMonkeyEyes,
				}
			};

		/// <summary>
		/// Absent from the mcLevel28 list. It is pulled in through mcSecondMonkeyJumpIn,
		/// mcTwoMonkeyInClick and mcTwoMonkeyScare, each of which also repeats the five monkey part
		/// sprites itself.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyWithB2
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcFirstMonkeyWithB2") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					Pack2Bundle.spBush,
				}
			};

		/// <summary>
		/// Depends only on Pack2Bundle.spMask, yet eight clips of this class list it, from
		/// mcBushAndMask to mcTwoMonkeyTransform. Renaming or removing it means editing all eight
		/// lists.
		/// </summary>
		public static readonly MovieClipResource mcMask
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMask") {
				depends = () => new object[]
				{
					Pack2Bundle.spMask,
				}
			};

		/// <summary>
		/// Lists the shadow and mcMask. mcMaskClick2 is this same pair plus
		/// CommonItemsBundle.mcSmoke.
		/// </summary>
		public static readonly MovieClipResource mcMaskClick
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMaskClick") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					mcMask,
				}
			};

		public static readonly MovieClipResource mcMaskClick2
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMaskClick2") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					mcMask,
					CommonItemsBundle.mcSmoke,
				}
			};

		/// <summary>
		/// Pairs the common smoke clip with mcMask but, unlike the two click clips, lists no shadow
		/// sprite.
		/// </summary>
		public static readonly MovieClipResource mcMaskPutOn
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMaskPutOn") {
				depends = () => new object[]
				{
					CommonItemsBundle.mcSmoke,
					mcMask,
				}
			};

		/// <summary>
		/// Lists no sprites of its own. All of its drawing parts come through mcMonkeyStep28,
		/// giving the chain mcLevel28, then this clip, then mcMonkeyStep28, then the six sprites.
		/// </summary>
		public static readonly MovieClipResource mcMonkeyGoToBush
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMonkeyGoToBush") {
				depends = () => new object[]
				{
					mcMonkeyStep28,
				}
			};

		public static readonly MovieClipResource mcMonkeyStep28
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMonkeyStep28") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyHead,
				}
			};

		/// <summary>
		/// Differs from mcMonkeyStep28 only by spMonkeyHeadBack in place of spMonkeyHead. It is
		/// reached solely through mcTwoMonkeyRiding.
		/// </summary>
		public static readonly MovieClipResource mcMonkeyStepBack28
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcMonkeyStepBack28") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyHeadBack,
				}
			};

		/// <summary>
		/// The four ostrich part sprites plus the shadow recur, with additions, in mcOstrichFears
		/// and mcOstrichScream. The base ostrich clip itself is taken from Pack2Bundle in the
		/// mcLevel28 list.
		/// </summary>
		public static readonly MovieClipResource mcOstrichClick
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcOstrichClick") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,

					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spOstrichHead,
					Pack2Bundle.spOstrichNeb,
				}
			};

		/// <summary>
		/// Same entries as mcOstrichClick with Pack2Bundle.spNec2 added.
		/// </summary>
		public static readonly MovieClipResource mcOstrichFears
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcOstrichFears") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,

					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spOstrichHead,
					Pack2Bundle.spOstrichNeb,
					Pack2Bundle.spNec2,
				}
			};

		/// <summary>
		/// Keeps the feet, body and spNec2 entries of mcOstrichFears but drops the head and neb
		/// sprites. It is reached only through mcTwoMonkeyRiding.
		/// </summary>
		public static readonly MovieClipResource mcOstrichFears2
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcOstrichFears2") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,

					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spNec2,
				}
			};

		/// <summary>
		/// Lists spScreamNeb alongside spOstrichNeb rather than replacing it.
		/// </summary>
		public static readonly MovieClipResource mcOstrichScream
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcOstrichScream") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,

					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spOstrichHead,
					Pack2Bundle.spScreamNeb,
					Pack2Bundle.spOstrichNeb,
				}
			};

		public static readonly MovieClipResource mcSecondMonkeyJumpIn
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcSecondMonkeyJumpIn") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					mcFirstMonkeyWithB2,
				}
			};

		/// <summary>
		/// Lists all three stone sprites. Each click clip below lists just one of them: _1 takes
		/// spStone3, _2 takes spStone2 and _3 takes spStone.
		/// </summary>
		public static readonly MovieClipResource mcStone2ObstructionFore
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcStone2ObstructionFore") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spStone,
					Pack2Bundle.spStone2,
					Pack2Bundle.spStone3,
				}
			};

		public static readonly MovieClipResource mcStoneClick28_1Fore
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcStoneClick28_1Fore") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spStone3,
				}
			};

		public static readonly MovieClipResource mcStoneClick28_2Fore
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcStoneClick28_2Fore") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spStone2,
				}
			};

		public static readonly MovieClipResource mcStoneClick28_3Fore
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcStoneClick28_3Fore") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spStone,
				}
			};

		/// <summary>
		/// mcTwoMonkeyTransform lists these same four entries in the same order.
		/// </summary>
		public static readonly MovieClipResource mcTwoMonkeyBroke
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyBroke") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					mcFirstMonkeyStay28,
					Pack2Bundle.spBush,
					mcMask,
				}
			};

		/// <summary>
		/// This clip and mcTwoMonkeyGoToOstrich2 each depend solely on mcTwoMonkeyStepWithBush, so
		/// neither lists any sprite directly.
		/// </summary>
		public static readonly MovieClipResource mcTwoMonkeyGoToOstrich
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyGoToOstrich") {
				depends = () => new object[]
				{
					mcTwoMonkeyStepWithBush,
				}
			};

		public static readonly MovieClipResource mcTwoMonkeyGoToOstrich2
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyGoToOstrich2") {
				depends = () => new object[]
				{
					mcTwoMonkeyStepWithBush,
				}
			};

		public static readonly MovieClipResource mcTwoMonkeyInClick
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyInClick") {
				depends = () => new object[]
				{
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					mcFirstMonkeyWithB2,
				}
			};

		/// <summary>
		/// Mixes clips and a sprite in one array, drawing in three other clips of this class that
		/// mcLevel28 does not list: mcOstrichFears2, mcFirstMonkeyStay28 and mcMonkeyStepBack28.
		/// </summary>
		public static readonly MovieClipResource mcTwoMonkeyRiding
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyRiding") {
				depends = () => new object[]
				{
					mcOstrichFears2,
					CommonItemsBundle.spSmallRoundShadow,
					mcFirstMonkeyStay28,
					mcMonkeyStepBack28,
				}
			};

		/// <summary>
		/// Combines the five monkey part sprites with three clips of this class:
		/// mcFirstMonkeyWithB2, mcMask and mcEyeMask.
		/// </summary>
		public static readonly MovieClipResource mcTwoMonkeyScare
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyScare") {
				depends = () => new object[]
				{
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,

					mcFirstMonkeyWithB2,
					mcMask,
					mcEyeMask,
				}
			};

		/// <summary>
		/// Sits on the deepest chain in this class: mcLevel28, then mcTwoMonkeyGoToOstrich, then
		/// this clip, then mcMask, then Pack2Bundle.spMask, which is four steps from the top.
		/// </summary>
		public static readonly MovieClipResource mcTwoMonkeyStepWithBush
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyStepWithBush") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyHead,

					Pack2Bundle.spBush,

					mcMask,
					mcEyeMask,
				}
			};

		public static readonly MovieClipResource mcTwoMonkeyTransform
			= new MovieClipResource("pack_2/Level28Bundle/animations/mcTwoMonkeyTransform") {
				depends = () => new object[]
				{
					CommonItemsBundle.spSmallRoundShadow,
					mcFirstMonkeyStay28,
					Pack2Bundle.spBush,
					mcMask,
				}
			};

		/// <summary>
		/// Returns an empty array, and no other field here lists this clip.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel28
			= new MovieClipResource("pack_2/Level28Bundle/mcCharPathLevel28") {
				depends = () => new object[]
				{
				}
			};

		/// <summary>
		/// Lists 27 entries: 24 clips of this class and three clips from Pack2Bundle and
		/// InterfaceBundle. Eight more clips of this class are reached only through these entries,
		/// so a clip removed here may still be reachable elsewhere in the graph.
		/// </summary>
		public static readonly MovieClipResource mcLevel28
			= new MovieClipResource("pack_2/Level28Bundle/mcLevel28") {
				depends = () => new object[]
				{
					mcBushAndMask,

					Pack2Bundle.mcOstrich,
					mcOstrichScream,
					mcOstrichClick,
					mcOstrichFears,

					mcStone2ObstructionFore,
					mcStoneClick28_1Fore,
					mcStoneClick28_3Fore,
					mcStoneClick28_2Fore,

					mcMonkeyGoToBush,
					mcFirstMonkeyJumpIn,
					mcSecondMonkeyJumpIn,
					mcTwoMonkeyInClick,
					mcTwoMonkeyScare,
					mcTwoMonkeyGoToOstrich,
					mcTwoMonkeyGoToOstrich2,
					mcFirstMonkeyInClick,
					mcBush,

					InterfaceBundle.mcCandyStarStatic,

					mcMaskClick,
					mcMaskClick2,
					mcMaskPutOn,
					mcTwoMonkeyBroke,
					mcTwoMonkeyTransform,
					mcTwoMonkeyRiding,

					Pack2Bundle.mcBrownMonkey,

					mcFirstMonkeyClick28,
				}
			};

		/// <summary>
		/// Depends only on CommonItemsBundle.spHitArea. Like mcCharPathLevel28, it is not listed by
		/// mcLevel28 or by any other field in this class.
		/// </summary>
		public static readonly MovieClipResource mcLevel28HitArea
			= new MovieClipResource("pack_2/Level28Bundle/mcLevel28HitArea") {
				depends = () => new object[]
				{
					CommonItemsBundle.spHitArea,
				}
			};
		#endregion
	}
}
