/*
 * Declares the chest and stranger animation clips for this level as static MovieClipResource
 * fields, each with an asset path under pack_2/Level22Bundle and a depends lambda returning the
 * resources it uses. Clips here nest further: mcMiddleChestOpen lists mcSmallChest,
 * mcSmallStrangerJumpFromTheChest lists mcMonstricStayLeft, and the run-away clips pull in float
 * clips from this class plus Pack2Bundle clips such as mcCircleAnimation. mcLevel22 sits at the
 * root and also names Pack2Bundle.mcStrangerStay and Pack2Bundle.mcStrangerAlarm directly.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles {
	public class Level22Bundle : ContentBundle {
		public static readonly MovieClipResource mcBigChestDefClick = new MovieClipResource ("pack_2/Level22Bundle/animations/mcBigChestDefClick") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcBigChest, Pack2Bundle.spBigChestCoverOpened, Pack2Bundle.spBigChest}
		};

		/// <summary>
		/// Differs from mcBigChestDefClick only by adding Pack2Bundle.mcMiddleChest to the list.
		/// </summary>
		public static readonly MovieClipResource mcBigChestOpen = new MovieClipResource ("pack_2/Level22Bundle/animations/mcBigChestOpen") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcBigChest, Pack2Bundle.spBigChestCoverOpened, Pack2Bundle.mcMiddleChest, Pack2Bundle.spBigChest}
		};

		public static readonly MovieClipResource mcMiddleChestDefClick = new MovieClipResource ("pack_2/Level22Bundle/animations/mcMiddleChestDefClick") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMiddleChestCover, Pack2Bundle.spMiddleChest, Pack2Bundle.spMiddleChestCoverOpened}
		};

		/// <summary>
		/// Refers to mcSmallChest, which is declared further down; static initialisers run in
		/// textual order, so an array built directly here would hold null for it, but the lambda
		/// defers the read until depends is invoked, and any call made after the class's static
		/// initialisation sees the field set.
		/// </summary>
		public static readonly MovieClipResource mcMiddleChestOpen = new MovieClipResource ("pack_2/Level22Bundle/animations/mcMiddleChestOpen") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMiddleChestCover, Pack2Bundle.spMiddleChest, Pack2Bundle.spMiddleChestCoverOpened, mcSmallChest}
		};

		/// <summary>
		/// Same shadow and three middle-chest sprites as the two clips above, plus
		/// InterfaceBundle.mcCandyStarStatic.
		/// </summary>
		public static readonly MovieClipResource mcMiddleChestShowStar = new MovieClipResource ("pack_2/Level22Bundle/animations/mcMiddleChestShowStar") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMiddleChestCover, Pack2Bundle.spMiddleChest, Pack2Bundle.spMiddleChestCoverOpened, InterfaceBundle.mcCandyStarStatic}
		};

		/// <summary>
		/// mcMonstricFloats and mcMonstricStayLeft differ only by spStrangerFoot2, which the
		/// floating clip does not list.
		/// </summary>
		public static readonly MovieClipResource mcMonstricFloats = new MovieClipResource ("pack_2/Level22Bundle/animations/mcMonstricFloats") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye}
		};

		public static readonly MovieClipResource mcMonstricStayLeft = new MovieClipResource ("pack_2/Level22Bundle/animations/mcMonstricStayLeft") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye}
		};

		/// <summary>
		/// Lists only the small chest body and its closed cover, with no shadow; the opened-cover
		/// sprite is listed by mcSmallChestDefClick and mcSmallStrangerJumpFromTheChest instead.
		/// </summary>
		public static readonly MovieClipResource mcSmallChest = new MovieClipResource ("pack_2/Level22Bundle/animations/mcSmallChest") {
			depends = () => new object[]{Pack2Bundle.spSmallChestCover, Pack2Bundle.spSmallChest}
		};

		public static readonly MovieClipResource mcSmallChestDefClick = new MovieClipResource ("pack_2/Level22Bundle/animations/mcSmallChestDefClick") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spSmallChestCover, Pack2Bundle.spSmallChest, Pack2Bundle.spSmallChestCoverOpened}
		};

		public static readonly MovieClipResource mcSmallStrangerJumpFromTheChest = new MovieClipResource ("pack_2/Level22Bundle/animations/mcSmallStrangerJumpFromTheChest") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spSmallChestCover, Pack2Bundle.spSmallChest, Pack2Bundle.spSmallChestCoverOpened, mcMonstricStayLeft}
		};

		public static readonly MovieClipResource mcSmallStrangerRunAway = new MovieClipResource ("pack_2/Level22Bundle/animations/mcSmallStrangerRunAway") {
			depends = () => new object[]{Pack2Bundle.mcMonstricStepForwardLeft, mcMonstricFloats, Pack2Bundle.mcCircleAnimation}
		};

		/// <summary>
		/// mcStrangerDown22 and mcStrangerJamp22 list the same six resources, and mcStrangerFloats
		/// lists the same set minus spStrangerFoot2.
		/// </summary>
		public static readonly MovieClipResource mcStrangerDown22 = new MovieClipResource ("pack_2/Level22Bundle/animations/mcStrangerDown22") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey}
		};

		public static readonly MovieClipResource mcStrangerFloats = new MovieClipResource ("pack_2/Level22Bundle/animations/mcStrangerFloats") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey}
		};

		public static readonly MovieClipResource mcStrangerJamp22 = new MovieClipResource ("pack_2/Level22Bundle/animations/mcStrangerJamp22") {
			depends = () => new object[]{CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey}
		};

		/// <summary>
		/// Lists no sprites itself: all of them come through three Pack2Bundle clips and
		/// mcStrangerFloats from this class.
		/// </summary>
		public static readonly MovieClipResource mcStrangerRunAway = new MovieClipResource ("pack_2/Level22Bundle/animations/mcStrangerRunAway") {
			depends = () => new object[]{Pack2Bundle.mcStrangerStay, Pack2Bundle.mcStrangerMakeStepsLeft, Pack2Bundle.mcCircleAnimation, mcStrangerFloats}
		};

		/// <summary>
		/// The lambda returns an empty array, so this path clip names no other resources.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel22 = new MovieClipResource ("pack_2/Level22Bundle/mcCharPathLevel22") {
			depends = () => new object[]{}
		};

		/// <summary>
		/// Lists fourteen entries; mcSmallChest, mcMonstricFloats, mcMonstricStayLeft and
		/// mcStrangerFloats are not among them and are reached only through mcMiddleChestOpen,
		/// mcSmallStrangerRunAway, mcSmallStrangerJumpFromTheChest and mcStrangerRunAway.
		/// </summary>
		public static readonly MovieClipResource mcLevel22 = new MovieClipResource ("pack_2/Level22Bundle/mcLevel22") {
			depends = () => new object[]{mcBigChestDefClick, mcBigChestOpen, mcMiddleChestDefClick, mcMiddleChestOpen, mcSmallStrangerJumpFromTheChest, mcStrangerRunAway, Pack2Bundle.mcStrangerStay, mcStrangerDown22, mcStrangerJamp22, mcMiddleChestShowStar, mcSmallChestDefClick, InterfaceBundle.mcCandyStarStatic, Pack2Bundle.mcStrangerAlarm, mcSmallStrangerRunAway}
		};

		/// <summary>
		/// Kept outside mcLevel22's list; it names only the shared spHitArea sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel22HitArea = new MovieClipResource ("pack_2/Level22Bundle/mcLevel22HitArea") {
			depends = () => new object[]{CommonItemsBundle.spHitArea}
		};
	}
}
