/*
 * Declares the named movie clips for one level as static resources, each built from an asset path
 * and a depends delegate. The delegate returns the sprites and clips the clip draws on, taken from
 * this class, Pack2Bundle, CommonItemsBundle and InterfaceBundle. Because depends is a lambda, the
 * referenced fields are read only when it is invoked, not while static fields initialize. So a
 * clip may list a field declared later, or one in another bundle, without reading a null that
 * textual initialization order would otherwise give. Clips nest: mcLevel24 lists most of this
 * class's animation clips, and they in turn list sprites and smaller clips.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	public class Level24Bundle : ContentBundle
	{
		/// <summary>
		/// mcBirdFly is reached through both mcBirdFlyToTheNest and mcBirdTakFishAway, so editing
		/// its list changes what both of them depend on.
		/// </summary>
		public static readonly MovieClipResource mcBirdFly = new MovieClipResource("pack_2/Level24Bundle/animations/mcBirdFly") {
			depends = () => new object[] { Pack2Bundle.spRightRedWing, Pack2Bundle.spOrangeBirdBody, Pack2Bundle.spLeftRedWing, Pack2Bundle.spPlashkaLitePelicanEye2 }
		};
		
		/// <summary>
		/// Uses the same three sprites as mcBirdFly but not the eye sprite.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyLookLeft = new MovieClipResource("pack_2/Level24Bundle/animations/mcBirdFlyLookLeft") {
			depends = () => new object[] { Pack2Bundle.spRightRedWing, Pack2Bundle.spOrangeBirdBody, Pack2Bundle.spLeftRedWing }
		};
		
		/// <summary>
		/// Lists only two clips from this class and no sprites, so its sprites are reached one
		/// level down, through mcBirdFly and mcBirdFlyLookLeft.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyToTheNest = new MovieClipResource("pack_2/Level24Bundle/animations/mcBirdFlyToTheNest") {
			depends = () => new object[] { Level24Bundle.mcBirdFly, Level24Bundle.mcBirdFlyLookLeft }
		};
		
		public static readonly MovieClipResource mcBirdStayLeft = new MovieClipResource("pack_2/Level24Bundle/animations/mcBirdStayLeft") {
			depends = () => new object[] { Pack2Bundle.spRightRedWing, Pack2Bundle.spOrangeBirdBody, Pack2Bundle.spLeftRedWing, Pack2Bundle.spPlashkaLitePelicanEye2 }
		};
		
		/// <summary>
		/// Mixes a clip from this class (mcBirdFly) with one from Pack2Bundle (mcBirdFlyRight) and
		/// two sprites.
		/// </summary>
		public static readonly MovieClipResource mcBirdTakFishAway = new MovieClipResource("pack_2/Level24Bundle/animations/mcBirdTakFishAway") {
			depends = () => new object[] { Pack2Bundle.spBigFishLookRight, Level24Bundle.mcBirdFly, Pack2Bundle.mcBirdFlyRight, Pack2Bundle.spPlaskaForGoldFish }
		};
		
		public static readonly MovieClipResource mcEmptyAquarium24 = new MovieClipResource("pack_2/Level24Bundle/animations/mcEmptyAquarium24") {
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spWater, Pack2Bundle.spEmptyAuarium, Pack2Bundle.spBlueBubble }
		};
		
		/// <summary>
		/// Matches mcEmptyAquarium24 except that spBlueBubble is left out.
		/// </summary>
		public static readonly MovieClipResource mcEmptyAquariumClick24 = new MovieClipResource("pack_2/Level24Bundle/animations/mcEmptyAquariumClick24") {
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spWater, Pack2Bundle.spEmptyAuarium }
		};
		
		public static readonly MovieClipResource mcFishInOceanClick = new MovieClipResource("pack_2/Level24Bundle/animations/mcFishInOceanClick") {
			depends = () => new object[] { Pack2Bundle.mcCircleAnimation, Pack2Bundle.mcFishStaticSwim }
		};
		
		public static readonly MovieClipResource mcFishJumpOnTheBank = new MovieClipResource("pack_2/Level24Bundle/animations/mcFishJumpOnTheBank") {
			depends = () => new object[] { Pack2Bundle.spBigFishLookRight }
		};
		
		public static readonly MovieClipResource mcFishSwim = new MovieClipResource("pack_2/Level24Bundle/animations/mcFishSwim") {
			depends = () => new object[] { Pack2Bundle.spBigFishLookRight, Pack2Bundle.spPlashkaFishEye  }
		};
		
		public static readonly MovieClipResource mcNestAnimation = new MovieClipResource("pack_2/Level24Bundle/animations/mcNestAnimation") {
			depends = () => new object[] { Pack2Bundle.spNest, Pack2Bundle.spChe, Pack2Bundle.spChe2, Pack2Bundle.spNestFront}
		};
		
		/// <summary>
		/// Needs only spNest, a subset of what mcNestAnimation and mcShowChicks list.
		/// </summary>
		public static readonly MovieClipResource mcNestTree1 = new MovieClipResource("pack_2/Level24Bundle/animations/mcNestTree1") {
			depends = () => new object[] { Pack2Bundle.spNest }
		};
		
		/// <summary>
		/// Lists the same four sprites as mcNestAnimation, in a different order.
		/// </summary>
		public static readonly MovieClipResource mcShowChicks = new MovieClipResource("pack_2/Level24Bundle/animations/mcShowChicks") {
			depends = () => new object[] { Pack2Bundle.spNest, Pack2Bundle.spNestFront, Pack2Bundle.spChe, Pack2Bundle.spChe2}
		};
		
		/// <summary>
		/// InterfaceBundle.mcCandyStarStatic appears here and again directly in mcLevel24, so it is
		/// reachable along two paths.
		/// </summary>
		public static readonly MovieClipResource mcStarWaterAn = new MovieClipResource("pack_2/Level24Bundle/animations/mcStarWaterAn") {
			depends = () => new object[] { Pack2Bundle.spStarWater2, InterfaceBundle.mcCandyStarStatic }
		};
		
		public static readonly MovieClipResource mcStrangerGoTheFish = new MovieClipResource("pack_2/Level24Bundle/animations/mcStrangerGoTheFish") {
			depends = () => new object[] { Pack2Bundle.mcStrangerMakeStepsLeft }
		};
		
		public static readonly MovieClipResource mcStrangerPlayWithFish = new MovieClipResource("pack_2/Level24Bundle/animations/mcStrangerPlayWithFish") {
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey }
		};
		
		public static readonly MovieClipResource mcStrangerSaveTheFish = new MovieClipResource("pack_2/Level24Bundle/animations/mcStrangerSaveTheFish") {
			depends = () => new object[] { Pack2Bundle.spBigFishLookRight, Pack2Bundle.mcStrangerMakeStepsLeft, Pack2Bundle.spPlaskaForGoldFish, CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey }
		};
		
		public static readonly MovieClipResource mcSubmarine = new MovieClipResource("pack_2/Level24Bundle/animations/mcSubmarine") {
			depends = () => new object[] { Pack2Bundle.spSubmarine, CommonItemsBundle.spBlik }
		};
		
		/// <summary>
		/// mcSubmarineLookRight lists the same two entries, so both look variants depend on
		/// mcSubmarine.
		/// </summary>
		public static readonly MovieClipResource mcSubmarineLookLeft = new MovieClipResource("pack_2/Level24Bundle/animations/mcSubmarineLookLeft") {
			depends = () => new object[] { Level24Bundle.mcSubmarine, Pack2Bundle.spLeftPereskop }
		};
		
		public static readonly MovieClipResource mcSubmarineLookRight = new MovieClipResource("pack_2/Level24Bundle/animations/mcSubmarineLookRight") {
			depends = () => new object[] { Level24Bundle.mcSubmarine, Pack2Bundle.spLeftPereskop }
		};
		
		/// <summary>
		/// Builds a three-level chain: this clip lists mcSubmarineLookLeft, which lists
		/// mcSubmarine, which lists the submarine and spBlik sprites.
		/// </summary>
		public static readonly MovieClipResource mcSubmarineScareThFish = new MovieClipResource("pack_2/Level24Bundle/animations/mcSubmarineScareThFish") {
			depends = () => new object[] { Level24Bundle.mcSubmarineLookLeft, Pack2Bundle.mcFishStaticSwim, Pack2Bundle.spWave, Level24Bundle.mcFishJumpOnTheBank, Pack2Bundle.spBigFishLookRight }
		};
		
		/// <summary>
		/// The delegate returns an empty array rather than null, so this clip names no
		/// dependencies.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel24 = new MovieClipResource("pack_2/Level24Bundle/mcCharPathLevel24") {
			depends = () => new object[] { }
		};
		
		/// <summary>
		/// Lists 22 entries. The rest of this class's animation clips (mcBirdFly,
		/// mcBirdFlyLookLeft, mcFishJumpOnTheBank, mcSubmarine, mcSubmarineLookLeft) are reached
		/// only indirectly. mcCharPathLevel24 and mcLevel24HitArea, which sit beside it outside the
		/// animations folder, are not listed. A new animation clip for this level is reachable from
		/// here only if it is added to this list or to a clip already in it.
		/// </summary>
		public static readonly MovieClipResource mcLevel24 = new MovieClipResource("pack_2/Level24Bundle/mcLevel24") {
			depends = () => new object[] { Level24Bundle.mcStarWaterAn, InterfaceBundle.mcCandyStarClick, InterfaceBundle.mcCandyStarStatic, Level24Bundle.mcSubmarineLookRight, Level24Bundle.mcStrangerPlayWithFish, Pack2Bundle.mcStrangerAlarm, Level24Bundle.mcStrangerSaveTheFish, Level24Bundle.mcStrangerGoTheFish, Level24Bundle.mcBirdFlyToTheNest, Level24Bundle.mcBirdTakFishAway, Level24Bundle.mcBirdStayLeft, Pack2Bundle.mcBirdFlyAlarm, Level24Bundle.mcEmptyAquarium24, Level24Bundle.mcEmptyAquariumClick24, Pack2Bundle.mcFishStaticSwim, Level24Bundle.mcNestAnimation,Level24Bundle.mcFishInOceanClick, Level24Bundle.mcNestTree1, Level24Bundle.mcShowChicks, Level24Bundle.mcSubmarineScareThFish, Level24Bundle.mcFishSwim, Pack2Bundle.mcStrangerStay }
		};
		
		/// <summary>
		/// Depends only on the shared CommonItemsBundle.spHitArea sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel24HitArea = new MovieClipResource("pack_2/Level24Bundle/mcLevel24HitArea") {
			depends = () => new object[] { CommonItemsBundle.spHitArea }
		};
	}
}
