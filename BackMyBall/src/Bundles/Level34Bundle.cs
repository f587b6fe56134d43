/*
 * Declares the movie-clip resources for level 34. Each one pairs an asset path under
 * pack_2/Level34Bundle with a lambda that returns the other resources it depends on. These lists
 * link the clips to one another and to shared clips and sprites in Pack2Bundle, CommonItemsBundle
 * and InterfaceBundle. mcLevel34 sits at the top of the graph, and mcLevel34HitArea and
 * mcCharPathLevel34 stand apart from it. Every list is built inside a lambda, so no field is read
 * until the lambda runs, and declaration order within or across these classes does not affect the
 * result.
 */
namespace BackMyBall.Bundles
{
	using ActionLib.Engine.Resources;

	/// <summary>
	/// Adds only static readonly fields to ContentBundle, so every field is shared across the
	/// program rather than held per instance.
	/// </summary>
	public class Level34Bundle : ContentBundle
	{
		/// <summary>
		/// Calling the depends lambda allocates a new array each time. The fields it names are read
		/// at that call, not when this initializer runs. The list is mcBoilerFore's plus
		/// mcFlameFore.
		/// </summary>
		public static readonly MovieClipResource mcBoilerFlameFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerFlameFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBonfire, Pack2Bundle.spStealCover, Pack2Bundle.spOpora, Pack2Bundle.spPillar, Pack2Bundle.mcFlameFore }
		};

		/// <summary>
		/// This is the only boiler clip here that takes anything from CommonItemsBundle besides the
		/// shadow sprite, adding mcFade and spBoilerWater to the flame and boiling-water sprites.
		/// </summary>
		public static readonly MovieClipResource mcBoilerFlameOffFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerFlameOffFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBonfire, Pack2Bundle.spOpora, Pack2Bundle.spPillar, Pack2Bundle.mcFlameFore, Pack2Bundle.spBoilingWater1, Pack2Bundle.spBoilingWater2, Pack2Bundle.spBoilingWater3, CommonItemsBundle.mcFade, Pack2Bundle.spBoilerWater }
		};

		/// <summary>
		/// Its list is mcBoilerFlameOffFore's minus mcFade and spBoilerWater. Neither list includes
		/// spStealCover, unlike mcBoilerFlameFore and mcBoilerFore.
		/// </summary>
		public static readonly MovieClipResource mcBoilerFlameWithoutCoverFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerFlameWithoutCoverFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBonfire, Pack2Bundle.spOpora, Pack2Bundle.spPillar, Pack2Bundle.mcFlameFore, Pack2Bundle.spBoilingWater1, Pack2Bundle.spBoilingWater2, Pack2Bundle.spBoilingWater3 }
		};

		/// <summary>
		/// The base boiler set is the shadow, spBoiler, spBonfire, spStealCover, spOpora and
		/// spPillar, and several other boiler clips in this class extend it.
		/// </summary>
		public static readonly MovieClipResource mcBoilerFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBonfire, Pack2Bundle.spStealCover, Pack2Bundle.spOpora, Pack2Bundle.spPillar }
		};

		/// <summary>
		/// This list has eleven entries, like mcBoilerFlameOffFore. It shares that clip's flame and
		/// three boiling-water sprites, but has spStealCover and spCloudFore in place of mcFade and
		/// spBoilerWater.
		/// </summary>
		public static readonly MovieClipResource mcBoilerLidOpensFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerLidOpensFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBonfire, Pack2Bundle.spOpora, Pack2Bundle.spPillar, Pack2Bundle.mcFlameFore, Pack2Bundle.spStealCover, Pack2Bundle.spCloudFore, Pack2Bundle.spBoilingWater1, Pack2Bundle.spBoilingWater2, Pack2Bundle.spBoilingWater3 }
		};

		/// <summary>
		/// Keeps spBoilerWater from the flame-off set but has no flame clip and no spStealCover.
		/// </summary>
		public static readonly MovieClipResource mcBoilerWitoutCoverFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcBoilerWitoutCoverFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBoiler, Pack2Bundle.spBoilerWater, Pack2Bundle.spBonfire, Pack2Bundle.spOpora, Pack2Bundle.spPillar }
		};

		/// <summary>
		/// Names mcWithRainFore, which is declared further down this class. Static field
		/// initializers run in textual order, so reading that field directly here would give null.
		/// The lambda defers the read until it is called.
		/// </summary>
		public static readonly MovieClipResource mcClaudWithRain2Fore = new MovieClipResource("pack_2/Level34Bundle/animations/mcClaudWithRain2Fore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Level34Bundle.mcWithRainFore, Pack2Bundle.spCloudFore }
		};

		/// <summary>
		/// Same dependency list as mcClaudWithRain2Fore; only the asset path differs.
		/// </summary>
		public static readonly MovieClipResource mcClaudWithRainFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcClaudWithRainFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Level34Bundle.mcWithRainFore, Pack2Bundle.spCloudFore }
		};

		/// <summary>
		/// All three cloud clips without rain, this one, mcCloudClickFore and mcCloudMovFore,
		/// depend on spCloudFore alone.
		/// </summary>
		public static readonly MovieClipResource mcCloudClick2Fore = new MovieClipResource("pack_2/Level34Bundle/animations/mcCloudClick2Fore")
		{
			depends = () => new object[] { Pack2Bundle.spCloudFore }
		};

		public static readonly MovieClipResource mcCloudClickFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcCloudClickFore")
		{
			depends = () => new object[] { Pack2Bundle.spCloudFore }
		};

		public static readonly MovieClipResource mcCloudMovFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcCloudMovFore")
		{
			depends = () => new object[] { Pack2Bundle.spCloudFore }
		};

		/// <summary>
		/// The two wind-meter clips share spWindbase2 and differ only in their second entry, mcVint
		/// here and mcVi2Mov in the next field.
		/// </summary>
		public static readonly MovieClipResource mcGreenWindMetter = new MovieClipResource("pack_2/Level34Bundle/animations/mcGreenWindMetter")
		{
			depends = () => new object[] { Pack2Bundle.spWindbase2, Pack2Bundle.mcVint }
		};

		public static readonly MovieClipResource mcGreenWindMetterMovWithTree = new MovieClipResource("pack_2/Level34Bundle/animations/mcGreenWindMetterMovWithTree")
		{
			depends = () => new object[] { Pack2Bundle.spWindbase2, Pack2Bundle.mcVi2Mov }
		};

		/// <summary>
		/// After the shadow sprite it lists the nine numbered bloom sprites in order from 1 to 9, a
		/// list of ten entries in all.
		/// </summary>
		public static readonly MovieClipResource mcMonsterFloverBloomsFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcMonsterFloverBloomsFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonsterFloverBlooms1, Pack2Bundle.spMonsterFloverBlooms2, Pack2Bundle.spMonsterFloverBlooms3, Pack2Bundle.spMonsterFloverBlooms4, Pack2Bundle.spMonsterFloverBlooms5, Pack2Bundle.spMonsterFloverBlooms6, Pack2Bundle.spMonsterFloverBlooms7, Pack2Bundle.spMonsterFloverBlooms8, Pack2Bundle.spMonsterFloverBlooms9 }
		};

		public static readonly MovieClipResource mcMonsterFloverFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcMonsterFloverFore")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonsterFlover }
		};

		/// <summary>
		/// Each of the two Monstric walking clips depends on a single Pack2Bundle step clip: the
		/// left step here and the right step for mcMonstricGoingToTheFlower.
		/// </summary>
		public static readonly MovieClipResource mcMonstricGoingBackToTheFlame = new MovieClipResource("pack_2/Level34Bundle/animations/mcMonstricGoingBackToTheFlame")
		{
			depends = () => new object[] { Pack2Bundle.mcMonstricStepForwardLeft }
		};

		public static readonly MovieClipResource mcMonstricGoingToTheFlower = new MovieClipResource("pack_2/Level34Bundle/animations/mcMonstricGoingToTheFlower")
		{
			depends = () => new object[] { Pack2Bundle.mcMonstricStepBackRight }
		};

		/// <summary>
		/// Shares spHart with mcStrangerStayWithHurt, and hand and foot sprites with the stranger
		/// clips below.
		/// </summary>
		public static readonly MovieClipResource mcMonstricStayHart = new MovieClipResource("pack_2/Level34Bundle/animations/mcMonstricStayHart")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye, Pack2Bundle.spHart }
		};

		/// <summary>
		/// The candy-star clip it names is also listed directly by mcLevel34, so the same resource
		/// is reachable by two paths in the graph.
		/// </summary>
		public static readonly MovieClipResource mcStarSand = new MovieClipResource("pack_2/Level34Bundle/animations/mcStarSand")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spSandStar2, InterfaceBundle.mcCandyStarStatic }
		};

		public static readonly MovieClipResource mcStrangerFailStanding = new MovieClipResource("pack_2/Level34Bundle/animations/mcStrangerFailStanding")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey }
		};

		public static readonly MovieClipResource mcStrangerGoingToTheFlower = new MovieClipResource("pack_2/Level34Bundle/animations/mcStrangerGoingToTheFlower")
		{
			depends = () => new object[] { Pack2Bundle.mcStrangerMakeStepsLeft }
		};

		/// <summary>
		/// Same list as mcStrangerFailStanding: the shadow, spStrangerFoot2, both hands, body and
		/// spStrangerYey.
		/// </summary>
		public static readonly MovieClipResource mcStrangerShowBack = new MovieClipResource("pack_2/Level34Bundle/animations/mcStrangerShowBack")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey }
		};

		/// <summary>
		/// Takes the stranger base set shared with mcStrangerShowBack and adds mcBublePlashka and
		/// spFlowerIcon.
		/// </summary>
		public static readonly MovieClipResource mcStrangerShowBuble = new MovieClipResource("pack_2/Level34Bundle/animations/mcStrangerShowBuble")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey, Pack2Bundle.mcBublePlashka, Pack2Bundle.spFlowerIcon }
		};

		public static readonly MovieClipResource mcStrangerStayWithHurt = new MovieClipResource("pack_2/Level34Bundle/animations/mcStrangerStayWithHurt")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerBody, Pack2Bundle.spStrangerYey, Pack2Bundle.spHart }
		};

		/// <summary>
		/// Depends only on spWaterTear. mcLevel34 does not list it directly, but reaches it through
		/// both rain-cloud clips.
		/// </summary>
		public static readonly MovieClipResource mcWithRainFore = new MovieClipResource("pack_2/Level34Bundle/animations/mcWithRainFore")
		{
			depends = () => new object[] { Pack2Bundle.spWaterTear }
		};

		/// <summary>
		/// The empty array means this clip names no dependencies. The lambda still returns a new
		/// zero-length array, not null.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel34 = new MovieClipResource("pack_2/Level34Bundle/mcCharPathLevel34")
		{
			depends = () => new object[] { }
		};

		/// <summary>
		/// This is the level's top-level list. It mixes clips from this class with Pack2Bundle's
		/// mcMonstricStayRight, mcMonstricAlarm and mcStrangerStay, and with both candy-star clips
		/// from InterfaceBundle. Because everything is read through lambdas, fields declared above
		/// and below it are equally available when it is called.
		/// </summary>
		public static readonly MovieClipResource mcLevel34 = new MovieClipResource("pack_2/Level34Bundle/mcLevel34")
		{
			depends = () => new object[] { Pack2Bundle.mcMonstricStayRight, Level34Bundle.mcMonstricStayHart, Level34Bundle.mcMonstricGoingBackToTheFlame, Level34Bundle.mcMonstricGoingToTheFlower, Pack2Bundle.mcMonstricAlarm, Level34Bundle.mcMonsterFloverFore, Level34Bundle.mcMonsterFloverBloomsFore, Level34Bundle.mcBoilerFore, Level34Bundle.mcBoilerFlameFore, Level34Bundle.mcBoilerFlameWithoutCoverFore, Level34Bundle.mcBoilerFlameOffFore, Level34Bundle.mcBoilerWitoutCoverFore, Level34Bundle.mcBoilerLidOpensFore, Level34Bundle.mcCloudMovFore, Level34Bundle.mcClaudWithRain2Fore, Level34Bundle.mcCloudClick2Fore, Level34Bundle.mcGreenWindMetter, Level34Bundle.mcGreenWindMetterMovWithTree, Level34Bundle.mcStrangerShowBuble, Pack2Bundle.mcStrangerStay, Level34Bundle.mcStrangerStayWithHurt, Level34Bundle.mcStrangerGoingToTheFlower, Level34Bundle.mcCloudClickFore, Level34Bundle.mcClaudWithRainFore, Level34Bundle.mcStarSand, InterfaceBundle.mcCandyStarStatic, InterfaceBundle.mcCandyStarClick }
		};

		/// <summary>
		/// Depends only on CommonItemsBundle.spHitArea and is not listed by mcLevel34, so nothing
		/// in this class reaches it.
		/// </summary>
		public static readonly MovieClipResource mcLevel34HitArea = new MovieClipResource("pack_2/Level34Bundle/mcLevel34HitArea")
		{
			depends = () => new object[] { CommonItemsBundle.spHitArea }
		};
	}
}
