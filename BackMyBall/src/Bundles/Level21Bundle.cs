/*
 * Declares this level's animation clips as static MovieClipResource fields, each pairing an asset
 * path under pack_2/Level21Bundle with a depends lambda that returns the other resources the clip
 * draws on. Those resources come from this class and from Pack2Bundle, CommonItemsBundle and
 * InterfaceBundle, so the fields form a tree whose root is mcLevel21. Because depends is a lambda,
 * nothing in its array is read until the lambda is invoked, so a field can name resources whose
 * static initialisers have not run yet. The class declares no methods of its own.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles {
	public class Level21Bundle : ContentBundle {
		/// <summary>
		/// Listed by both mcSmallTurtleRunAway and mcTurtleRunAwayFore, so a change to its path or
		/// list affects both run-away clips.
		/// </summary>
		public static readonly MovieClipResource mcCircleAnimationFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcCircleAnimationFore") {
			depends = () => new object[]{Pack2Bundle.spKrug}
		};

		/// <summary>
		/// The click, fore and star-fall egg clips list the same four sprites; mcStarFallFromEgg
		/// adds only InterfaceBundle.mcCandyStarStatic to them.
		/// </summary>
		public static readonly MovieClipResource mcEggCrackClick = new MovieClipResource ("pack_2/Level21Bundle/animations/mcEggCrackClick") {
			depends = () => new object[]{Pack2Bundle.spAggRightPart, Pack2Bundle.spAggLeftPart, Pack2Bundle.spPlashkaForTurtles, CommonItemsBundle.spSmallRoundShadow}
		};

		public static readonly MovieClipResource mcEggCrackFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcEggCrackFore") {
			depends = () => new object[]{Pack2Bundle.spAggRightPart, Pack2Bundle.spAggLeftPart, Pack2Bundle.spPlashkaForTurtles, CommonItemsBundle.spSmallRoundShadow}
		};

		public static readonly MovieClipResource mcSmallTurtleMoveInThePlace = new MovieClipResource ("pack_2/Level21Bundle/animations/mcSmallTurtleMoveInThePlace") {
			depends = () => new object[]{Pack2Bundle.spSmallFoot, Pack2Bundle.spSmallTurtleBody}
		};

		/// <summary>
		/// Lists two clips from this class, so its full set of sprites includes those reached
		/// through them, for example spSmallFoot through mcSmallTurtleMoveInThePlace and spKrug
		/// through mcCircleAnimationFore.
		/// </summary>
		public static readonly MovieClipResource mcSmallTurtleRunAway = new MovieClipResource ("pack_2/Level21Bundle/animations/mcSmallTurtleRunAway") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, mcSmallTurtleMoveInThePlace, mcCircleAnimationFore}
		};

		public static readonly MovieClipResource mcStarFallFromEgg = new MovieClipResource ("pack_2/Level21Bundle/animations/mcStarFallFromEgg") {
			depends = () => new object[]{Pack2Bundle.spAggRightPart, Pack2Bundle.spAggLeftPart, Pack2Bundle.spPlashkaForTurtles, CommonItemsBundle.spSmallRoundShadow, InterfaceBundle.mcCandyStarStatic}
		};

		/// <summary>
		/// The two click variants split the four stones: Click1 takes spStone, spStone2 and
		/// spStone3, Click2 takes spStone4, while mcStonesPutOnTheGroundFore and mcStonesSpillFore
		/// each list all four.
		/// </summary>
		public static readonly MovieClipResource mcStonesPutOnTheGroundClick1Fore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcStonesPutOnTheGroundClick1Fore") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStone3, Pack2Bundle.spStone2, Pack2Bundle.spStone}
		};

		public static readonly MovieClipResource mcStonesPutOnTheGroundClick2Fore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcStonesPutOnTheGroundClick2Fore") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStone4}
		};

		public static readonly MovieClipResource mcStonesPutOnTheGroundFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcStonesPutOnTheGroundFore") {
			depends = () => new object[]{Pack2Bundle.spStone4, Pack2Bundle.spStone3, Pack2Bundle.spStone2, Pack2Bundle.spStone, CommonItemsBundle.spSmallRoundShadow}
		};

		public static readonly MovieClipResource mcStonesSpillFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcStonesSpillFore") {
			depends = () => new object[]{Pack2Bundle.spStone4, Pack2Bundle.spStone3, Pack2Bundle.spStone2, Pack2Bundle.spStone, CommonItemsBundle.spSmallRoundShadow}
		};

		public static readonly MovieClipResource mcTurtleBody = new MovieClipResource ("pack_2/Level21Bundle/animations/mcTurtleBody") {
			depends = () => new object[]{Pack2Bundle.spTurtleBody, CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBlik}
		};

		public static readonly MovieClipResource mcTurtleFoots = new MovieClipResource ("pack_2/Level21Bundle/animations/mcTurtleFoots") {
			depends = () => new object[]{Pack2Bundle.spTurtleFoot}
		};

		/// <summary>
		/// Nests mcTurtleBody and mcTurtleFoots, which carry spTurtleBody, spBlik and spTurtleFoot,
		/// so spTurtleFoot is reached both directly here and through mcTurtleFoots.
		/// </summary>
		public static readonly MovieClipResource mcTurtleRunAwayFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcTurtleRunAwayFore") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spTurtleFoot, mcTurtleBody, Pack2Bundle.spTurtleHead, Pack2Bundle.spPlashkaTurtl, mcTurtleFoots, mcCircleAnimationFore}
		};

		public static readonly MovieClipResource mcTurtleShowHeadFore = new MovieClipResource ("pack_2/Level21Bundle/animations/mcTurtleShowHeadFore") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spTurtleFoot, mcTurtleBody, Pack2Bundle.spTurtleHead, Pack2Bundle.spPlashkaTurtl}
		};

		/// <summary>
		/// The lambda returns an empty array, so this path clip names no other resources.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel21 = new MovieClipResource ("pack_2/Level21Bundle/mcCharPathLevel21") {
			depends = () => new object[]{}
		};

		/// <summary>
		/// Root of the level's tree: it names the top-level animation clips, and most sprites are
		/// reached one or two levels down through them.
		/// </summary>
		public static readonly MovieClipResource mcLevel21 = new MovieClipResource ("pack_2/Level21Bundle/mcLevel21") {
			depends = () => new object[]{mcEggCrackFore, mcSmallTurtleRunAway, mcEggCrackClick, mcStarFallFromEgg, InterfaceBundle.mcCandyStarStatic, mcTurtleShowHeadFore, mcTurtleRunAwayFore, mcStonesSpillFore, mcStonesPutOnTheGroundFore, mcStonesPutOnTheGroundClick1Fore, mcStonesPutOnTheGroundClick2Fore}
		};

		/// <summary>
		/// Kept outside mcLevel21's list; it names only the shared spHitArea sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel21HitArea = new MovieClipResource ("pack_2/Level21Bundle/mcLevel21HitArea") {
			depends = () => new object[]{CommonItemsBundle.spHitArea}
		};
	}
}
