/*
 * Declares one bundle of movie-clip resources for level 40, each a static field pairing an asset
 * path with a lazily evaluated list of the resources it depends on. The root clip mcLevel40 lists
 * the level's animations. Those animations in turn list sprites and clips from this bundle,
 * Pack2Bundle, CommonItemsBundle and InterfaceBundle. Because every dependency list is a lambda,
 * no other field is read until something invokes depends, so a field may name fields declared
 * later in the file or in other bundles. Helper clips such as mcKrushkaFore and mcFirefliesTwo are
 * not in mcLevel40's list directly; they appear only in the lists of the clips that use them.
 */
namespace BackMyBall.Bundles 
{
	using ActionLib;
	using ActionLib.Engine.Resources;

	/// <summary>
	/// All members are static readonly fields, so the class keeps no per-instance state; each
	/// resource is created once, during static initialization, in textual order.
	/// </summary>
	public class Level40Bundle: ContentBundle
	{
		/// <summary>
		/// This list names mcKrushkaFore and mcFirefliesTwo, which are declared further down. C#
		/// runs static field initializers top to bottom, so an eager array here would capture null
		/// for both. The lambda reads them only when called, after initialization has finished.
		/// Entries mix this bundle's clips with sprites and clips from other bundles.
		/// </summary>
		public static readonly MovieClipResource mcBankaCandyStarFlyFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBankaCandyStarFlyFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spBanka3,
				mcKrushkaFore,
				InterfaceBundle.mcCandyStarStatic,
				mcFirefliesTwo
			}
		};
		
		/// <summary>
		/// Differs from mcBankaCandyStarFlyFore only by the added Pack2Bundle.spBigRoundShadow
		/// entry.
		/// </summary>
		public static readonly MovieClipResource mcBankaCandyStarFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBankaCandyStarFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spBanka3,
				mcKrushkaFore,
				InterfaceBundle.mcCandyStarStatic,
				Pack2Bundle.spBigRoundShadow,
				mcFirefliesTwo
			}
		};
		
		/// <summary>
		/// Uses mcFireflyAnFore in place of mcFirefliesTwo and lists both the small and the big
		/// round shadow.
		/// </summary>
		public static readonly MovieClipResource mcBankaFireflyFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBankaFireflyFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spBanka3,
				mcKrushkaFore,
				mcFireflyAnFore,
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spBigRoundShadow
			}
		};
		
		public static readonly MovieClipResource mcBankaFlyToTheTreeFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBankaFlyToTheTreeFore")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spBanka3,
				mcKrushkaFore
			}
		};
		
		public static readonly MovieClipResource mcBankaFreeFishFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBankaFreeFishFore")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spBanka3,
				Pack2Bundle.spBigFishLookRight,
				Pack2Bundle.spWaterForBanka,
				mcKrushkaFore
			}
		};
		
		public static readonly MovieClipResource mcBigFishRightOnTheBeachFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcBigFishRightOnTheBeachFore")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spBigFishLookRight
			}
		};
		
		/// <summary>
		/// Repeats the beach fish's sprite and shadow as separate entries rather than naming
		/// mcBigFishRightOnTheBeachFore, and adds two bird clips from Pack2Bundle.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyToTheFish = new MovieClipResource("pack_2/Level40Bundle/animations/mcBirdFlyToTheFish")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spBigFishLookRight,
				Pack2Bundle.mcBirdStay,
				Pack2Bundle.mcBirdFlyRight
			}
		};
		
		/// <summary>
		/// The chest clips share spHole2, spMiddleChest, spMiddleChestCoverOpened and
		/// spPlashkaYama2; mcChestPearl and mcTakeBallFromChest2 add spPerl on top of that set.
		/// </summary>
		public static readonly MovieClipResource mcChestEmptyClick = new MovieClipResource("pack_2/Level40Bundle/animations/mcChestEmptyClick")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spHole2,
				Pack2Bundle.spMiddleChestCoverOpened,
				Pack2Bundle.spMiddleChest,
				Pack2Bundle.spPlashkaYama2
			}
		};
		
		public static readonly MovieClipResource mcChestPearl = new MovieClipResource("pack_2/Level40Bundle/animations/mcChestPearl")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spHole2,
				Pack2Bundle.spMiddleChestCoverOpened,
				Pack2Bundle.spPerl,
				Pack2Bundle.spMiddleChest,
				Pack2Bundle.spPlashkaYama2,
				CommonItemsBundle.mcSmoke,
				Pack2Bundle.spPerHalf
			}
		};
		
		public static readonly MovieClipResource mcEmptyJarClickFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcEmptyJarClickFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spBanka3,
				mcKrushkaFore,
				mcFirefliesTwo
			}
		};
		
		/// <summary>
		/// Listed by four jar clips: mcBankaCandyStarFlyFore, mcBankaCandyStarFore,
		/// mcEmptyJarClickFore and mcStarJarClickFore. Its only dependency is
		/// Pack2Bundle.spFirefly, the same sprite mcFireflyAnFore uses.
		/// </summary>
		public static readonly MovieClipResource mcFirefliesTwo = new MovieClipResource("pack_2/Level40Bundle/animations/mcFirefliesTwo")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spFirefly
			}
		};
		
		public static readonly MovieClipResource mcFireflyAnFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcFireflyAnFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spFirefly
			}
		};
		
		/// <summary>
		/// Every clip in this file that lists Pack2Bundle.spBanka3 also lists this clip, seven in
		/// all, so changing its dependency affects each of them.
		/// </summary>
		public static readonly MovieClipResource mcKrushkaFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcKrushkaFore")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spKrushka
			}
		};
		
		/// <summary>
		/// Depends only on Pack2Bundle sprites, and it is the first entry in mcLevel40's list.
		/// </summary>
		public static readonly MovieClipResource mcLandingLights = new MovieClipResource("pack_2/Level40Bundle/animations/mcLandingLights")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spDieIn,
				Pack2Bundle.spDieIn2,
				Pack2Bundle.spCircleIn
			}
		};
		
		public static readonly MovieClipResource mcMarkyMark = new MovieClipResource("pack_2/Level40Bundle/animations/mcMarkyMark")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spMarkyMark
			}
		};
		
		public static readonly MovieClipResource mcMiddleChestOpen40level = new MovieClipResource("pack_2/Level40Bundle/animations/mcMiddleChestOpen40level")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spMiddleChestCover,
				Pack2Bundle.spMiddleChest,
				Pack2Bundle.spMiddleChestCoverOpened
			}
		};
		
		public static readonly MovieClipResource mcNestDefClick = new MovieClipResource("pack_2/Level40Bundle/animations/mcNestDefClick")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spNest
			}
		};
		
		public static readonly MovieClipResource mcNestTree1WithPearl = new MovieClipResource("pack_2/Level40Bundle/animations/mcNestTree1WithPearl")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spNest,
				Pack2Bundle.spPerl,
				Pack2Bundle.spNestFront
			}
		};
		
		public static readonly MovieClipResource mcPearlHalfDef = new MovieClipResource("pack_2/Level40Bundle/animations/mcPearlHalfDef")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spPerHalf
			}
		};
		
		/// <summary>
		/// Extends the three nest sprites of mcNestTree1WithPearl with CommonItemsBundle.mcSmoke
		/// and spPerHalf. The same smoke-plus-half pairing recurs in mcChestPearl and
		/// mcShellfishOpenedClick.
		/// </summary>
		public static readonly MovieClipResource mcPerlClickInNest = new MovieClipResource("pack_2/Level40Bundle/animations/mcPerlClickInNest")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spNest,
				Pack2Bundle.spPerl,
				Pack2Bundle.spNestFront,
				CommonItemsBundle.mcSmoke,
				Pack2Bundle.spPerHalf
			}
		};
		
		public static readonly MovieClipResource mcShellfishEmpty = new MovieClipResource("pack_2/Level40Bundle/animations/mcShellfishEmpty")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.mcShellfishUpPart,
				Pack2Bundle.mcShellfishBase
			}
		};
		
		public static readonly MovieClipResource mcShellfishOpenedClick = new MovieClipResource("pack_2/Level40Bundle/animations/mcShellfishOpenedClick")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.mcShellfishUpPart,
				Pack2Bundle.spPerl,
				Pack2Bundle.mcShellfishBase,
				CommonItemsBundle.mcSmoke,
				Pack2Bundle.spPerHalf
			}
		};
		
		/// <summary>
		/// Lists the same four entries as mcShovelMov40 in a different order; mcShovel40Click below
		/// needs only the small shadow and spShovel.
		/// </summary>
		public static readonly MovieClipResource mcShovel40 = new MovieClipResource("pack_2/Level40Bundle/animations/mcShovel40")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spShovel,
				CommonItemsBundle.mcSmoke,
				Pack2Bundle.mcShovel1
			}
		};
		
		public static readonly MovieClipResource mcShovel40Click = new MovieClipResource("pack_2/Level40Bundle/animations/mcShovel40Click")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spShovel
			}
		};
		
		public static readonly MovieClipResource mcShovelMov40 = new MovieClipResource("pack_2/Level40Bundle/animations/mcShovelMov40")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.mcShovel1,
				Pack2Bundle.spShovel,
				CommonItemsBundle.mcSmoke
			}
		};
		
		public static readonly MovieClipResource mcStarJarClickFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcStarJarClickFore")
		{
			depends = () => new object[]
			{
				InterfaceBundle.mcCandyStarStatic,
				Pack2Bundle.spBanka3,
				mcKrushkaFore,
				mcFirefliesTwo
			}
		};
		
		public static readonly MovieClipResource mcStatueClickFore = new MovieClipResource("pack_2/Level40Bundle/animations/mcStatueClickFore")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spStone2,
				Pack2Bundle.spStatue,
				Pack2Bundle.spStone,
				Pack2Bundle.spStone3
			}
		};
		
		/// <summary>
		/// Unlike mcChestEmptyClick and mcChestPearl, this list also includes the closed cover
		/// spMiddleChestCover alongside the opened one.
		/// </summary>
		public static readonly MovieClipResource mcTakeBallFromChest2 = new MovieClipResource("pack_2/Level40Bundle/animations/mcTakeBallFromChest2")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spHole2,
				Pack2Bundle.spMiddleChestCover,
				Pack2Bundle.spMiddleChest,
				Pack2Bundle.spPlashkaYama2,
				Pack2Bundle.spMiddleChestCoverOpened,
				Pack2Bundle.spPerl
			}
		};
		
		public static readonly MovieClipResource mcUfoMov = new MovieClipResource("pack_2/Level40Bundle/animations/mcUfoMov")
		{
			depends = () => new object[]
			{
				Pack2Bundle.mcMonstricHelmetSit,
				Pack2Bundle.mcUfo,
				Pack2Bundle.spStrangerYey,
				Pack2Bundle.spUfoLite
			}
		};
		
		/// <summary>
		/// Needs only the first two entries of mcUfoMov's list, Pack2Bundle.mcUfo and
		/// spStrangerYey.
		/// </summary>
		public static readonly MovieClipResource mcUfoMoveAway = new MovieClipResource("pack_2/Level40Bundle/animations/mcUfoMoveAway")
		{
			depends = () => new object[]
			{
				Pack2Bundle.mcUfo,
				Pack2Bundle.spStrangerYey
			}
		};
		
		/// <summary>
		/// The only resource here with an empty list. It returns a fresh zero-length array rather
		/// than null, so code that iterates depends gets no entries. Its path sits directly under
		/// Level40Bundle, not the animations folder.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel40 = new MovieClipResource("pack_2/Level40Bundle/mcCharPathLevel40")
		{
			depends = () => new object[]{}
		};
		
		/// <summary>
		/// Mixes this bundle's animations with Pack2Bundle clips and one InterfaceBundle clip. Some
		/// entries, such as InterfaceBundle.mcCandyStarStatic, mcFireflyAnFore and
		/// Pack2Bundle.mcBirdStay, also appear inside other listed clips' own lists, so the same
		/// resource can be named along more than one path.
		/// </summary>
		public static readonly MovieClipResource mcLevel40 = new MovieClipResource("pack_2/Level40Bundle/mcLevel40")
		{
			depends = () => new object[]
			{
				mcLandingLights,
				Pack2Bundle.mcMonstricHelmetSit,
				Pack2Bundle.mcShellfishOpenedClick2,
				mcShellfishOpenedClick,
				Pack2Bundle.mcSHellfishClick,
				mcNestDefClick,
				mcBigFishRightOnTheBeachFore,
				mcTakeBallFromChest2,
				mcChestPearl,
				mcChestEmptyClick,
				mcBankaFreeFishFore,
				mcBankaFlyToTheTreeFore,
				mcBankaFireflyFore,
				mcBankaCandyStarFore,
				mcEmptyJarClickFore,
				mcBankaCandyStarFlyFore,
				InterfaceBundle.mcCandyStarStatic,
				mcFireflyAnFore,
				mcPerlClickInNest,
				mcNestTree1WithPearl,
				mcBirdFlyToTheFish,
				Pack2Bundle.mcBirdJumpWithTree,
				Pack2Bundle.mcBirdStay,
				Pack2Bundle.mcBirdFlyAlarm,
				mcShovelMov40,
				mcShovel40,
				mcShovel40Click,
				mcMarkyMark,
				mcStatueClickFore,
				mcStarJarClickFore,
				mcPearlHalfDef,
				mcUfoMoveAway,
				mcUfoMov
			}
		};
		
		/// <summary>
		/// Kept apart from mcLevel40 and depends only on CommonItemsBundle.spHitArea, so its list
		/// names none of the level's animations.
		/// </summary>
		public static readonly MovieClipResource mcLevel40HitArea = new MovieClipResource("pack_2/Level40Bundle/mcLevel40HitArea")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spHitArea
			}
		};
	}
};
