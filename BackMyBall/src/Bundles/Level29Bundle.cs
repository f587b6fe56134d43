/*
 * Declares the resources for level 29 as static read-only MovieClipResource fields. Each field is
 * built from a path under pack_2/Level29Bundle and has a depends lambda that returns the other
 * resources it needs. Together the fields form a dependency graph. mcLevel29 sits at the top and
 * names this level's animation clips along with shared clips from Pack2Bundle, CommonItemsBundle
 * and InterfaceBundle. Those clips in turn name the sprites and clips they use. Because depends is
 * a lambda, none of the referenced fields is read until the lambda is invoked.
 */
namespace BackMyBall.Bundles 
{ 
	using ActionLib.Engine.Resources; 

	/// <summary>
	/// Holds nothing but static fields, so each resource object exists once per process and is
	/// shared by every piece of code that names it.
	/// </summary>
	public class Level29Bundle: ContentBundle
	{
		/// <summary>
		/// Paths for single animations sit under the animations folder, while the level-wide clips
		/// further down (char path, level, hit area) sit directly under pack_2/Level29Bundle.
		/// </summary>
		public static readonly MovieClipResource mcBallLeft = new MovieClipResource("pack_2/Level29Bundle/animations/mcBallLeft")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall }
		};

		public static readonly MovieClipResource mcBallMovRight = new MovieClipResource("pack_2/Level29Bundle/animations/mcBallMovRight")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall }
		};

		public static readonly MovieClipResource mcBallMovRightPlace = new MovieClipResource("pack_2/Level29Bundle/animations/mcBallMovRightPlace")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall, CommonItemsBundle.spSmallRoundShadow }
		};

		public static readonly MovieClipResource mcBonFireOutFlameFore29 = new MovieClipResource("pack_2/Level29Bundle/animations/mcBonFireOutFlameFore29")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBonfire }
		};

		/// <summary>
		/// Nests one step further than most: mcLevel29 names mcBucket29, which in turn names the
		/// clip Pack2Bundle.mcBucket26.
		/// </summary>
		public static readonly MovieClipResource mcBucket29 = new MovieClipResource("pack_2/Level29Bundle/animations/mcBucket29")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcBucket26, CommonItemsBundle.mcSmoke }
		};

		public static readonly MovieClipResource mcBucketPours29 = new MovieClipResource("pack_2/Level29Bundle/animations/mcBucketPours29")
		{
			depends = () => new object[] { Pack2Bundle.mcBucket26, Pack2Bundle.spBucketWater, CommonItemsBundle.mcSmoke, CommonItemsBundle.spSmallRoundShadow }
		};

		public static readonly MovieClipResource mcFirstMonkeyGoToFire = new MovieClipResource("pack_2/Level29Bundle/animations/mcFirstMonkeyGoToFire")
		{
			depends = () => new object[] { Pack2Bundle.mcMonkeyStep, Pack2Bundle.mcMonkeyStepBack }
		};

		public static readonly MovieClipResource mcFisrtMonkeyBackBall = new MovieClipResource("pack_2/Level29Bundle/animations/mcFisrtMonkeyBackBall")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall, CommonItemsBundle.spSmallRoundShadow }
		};

		public static readonly MovieClipResource mcFlameBonFireFore29 = new MovieClipResource("pack_2/Level29Bundle/animations/mcFlameBonFireFore29")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBonfire, Pack2Bundle.mcFlameFore }
		};

		/// <summary>
		/// Repeats mcFlameBonFireFore29's three dependencies and adds CommonItemsBundle.mcFade, so
		/// the two flame clips differ only by that one entry.
		/// </summary>
		public static readonly MovieClipResource mcFlameExtinguishedFore29 = new MovieClipResource("pack_2/Level29Bundle/animations/mcFlameExtinguishedFore29")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBonfire, Pack2Bundle.mcFlameFore, CommonItemsBundle.mcFade }
		};

		public static readonly MovieClipResource mcKrokodileApperians = new MovieClipResource("pack_2/Level29Bundle/animations/mcKrokodileApperians")
		{
			depends = () => new object[] { Pack2Bundle.spCrocodile }
		};

		public static readonly MovieClipResource mcSecondMonkeyGoToFire = new MovieClipResource("pack_2/Level29Bundle/animations/mcSecondMonkeyGoToFire")
		{
			depends = () => new object[] { Pack2Bundle.mcMonkeyStepBack }
		};

		public static readonly MovieClipResource mcStickClick = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStick, CommonItemsBundle.mcSmoke }
		};

		public static readonly MovieClipResource mcStickClick2 = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickClick2")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStick, CommonItemsBundle.mcSmoke }
		};

		public static readonly MovieClipResource mcStickDefClick = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickDefClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStick }
		};

		public static readonly MovieClipResource mcStickDraw = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickDraw")
		{
			depends = () => new object[] { Pack2Bundle.spStick, CommonItemsBundle.mcSmoke, CommonItemsBundle.spSmallRoundShadow }
		};

		/// <summary>
		/// Pulls in InterfaceBundle.mcCandyStarStatic, which mcLevel29 also names directly, so the
		/// same resource is reached by two paths through the graph.
		/// </summary>
		public static readonly MovieClipResource mcStickDrawStar = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickDrawStar")
		{
			depends = () => new object[] { Pack2Bundle.spStick, Pack2Bundle.spSandStar, InterfaceBundle.mcCandyStarStatic, CommonItemsBundle.mcSmoke }
		};

		public static readonly MovieClipResource mcStickJumpOutFire = new MovieClipResource("pack_2/Level29Bundle/animations/mcStickJumpOutFire")
		{
			depends = () => new object[] { Pack2Bundle.spStick, CommonItemsBundle.spSmallRoundShadow }
		};

		/// <summary>
		/// Returns an empty array, not null: this clip declares no dependencies, and callers of
		/// depends still receive an array they can iterate.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel29 = new MovieClipResource("pack_2/Level29Bundle/mcCharPathLevel29")
		{
			depends = () => new object[] { }
		};

		/// <summary>
		/// Lists 24 entries. All 18 clips under animations in this class appear here, together with
		/// six shared clips. Every field of this class that it names is declared above it, so each
		/// one has already been set when this lambda can run. mcCharPathLevel29 and
		/// mcLevel29HitArea are not reached from this list.
		/// </summary>
		public static readonly MovieClipResource mcLevel29 = new MovieClipResource("pack_2/Level29Bundle/mcLevel29")
		{
			depends = () => new object[] { mcKrokodileApperians, mcBucket29, mcBucketPours29, Pack2Bundle.mcBucketDefaultClick, mcBonFireOutFlameFore29, mcStickJumpOutFire, mcStickDraw, mcStickClick, mcStickClick2, mcFlameBonFireFore29, mcBallMovRight, mcBallLeft, mcFlameExtinguishedFore29, Pack2Bundle.mcFirstMonkeyStay, mcFisrtMonkeyBackBall, mcBallMovRightPlace, mcFirstMonkeyGoToFire, Pack2Bundle.mcFirstMonkeyClick, Pack2Bundle.mcFirstMonkeyAlarm, mcSecondMonkeyGoToFire, InterfaceBundle.mcCandyStarStatic, mcStickDrawStar, CommonItemsBundle.mcBeachBallJump, mcStickDefClick }
		};

		/// <summary>
		/// Depends only on CommonItemsBundle.spHitArea and, like the char path clip, is outside
		/// mcLevel29's dependency list.
		/// </summary>
		public static readonly MovieClipResource mcLevel29HitArea = new MovieClipResource("pack_2/Level29Bundle/mcLevel29HitArea")
		{
			depends = () => new object[] { CommonItemsBundle.spHitArea }
		};
	}
}
