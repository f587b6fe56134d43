/*
 * Declares, as static read-only fields, the movie-clip resources of one level. Each is built from
 * an asset path under pack_1/Level16Bundle and a depends delegate that returns the other resources
 * it is declared to need. Those dependencies are sprites and clips from Pack1Bundle,
 * CommonItemsBundle and InterfaceBundle, plus clips in this same class, so the fields form a graph
 * rooted at mcLevel16. Each list is wrapped in a delegate and is only built when called, which
 * lets a field name another that is declared further down.
 */
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// All members shown are static, so each resource is reached through the type name, for example
    /// Level16Bundle.mcLevel16.
    /// </summary>
    public class Level16Bundle : ContentBundle
    {
		/// <summary>
		/// The five big-cube clips, mcBigCube through mcBigCube4, share one dependency list: the
		/// small round shadow, the big cube sprite and the smoke clip. They differ only in asset
		/// path, so a change meant for all five has to be copied into each list.
		/// </summary>
		public static readonly MovieClipResource mcBigCube = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCube")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcBigCube1 = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCube1")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcBigCube2 = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCube2")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcBigCube3 = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCube3")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcBigCube4 = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCube4")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBigCube, CommonItemsBundle.mcSmoke }; },
		};
		/// <summary>
		/// Lists only the cube sprite, with no shadow or smoke, unlike the five numbered big-cube
		/// clips above.
		/// </summary>
		public static readonly MovieClipResource mcBigCubeDefClick = new MovieClipResource("pack_1/Level16Bundle/animations/mcBigCubeDefClick")
		{
			depends = delegate { return new object[] { Pack1Bundle.spBigCube }; },
		};
		/// <summary>
		/// Names mcHighTable and mcOwlFlyInPoint, which are declared further down. Static
		/// initializers run in textual order, so an array built eagerly here would hold null for
		/// both. The delegate reads them only when it is called, after the class has finished
		/// initializing.
		/// </summary>
		public static readonly MovieClipResource mcBirdEscapeFromCell = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdEscapeFromCell")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, Pack1Bundle.spCellOpened, mcOwlFlyInPoint, Pack1Bundle.spPlashkaToWin16 }; },
		};
		/// <summary>
		/// Differs from mcBirdEscapeFromCell in two ways: it uses Pack1Bundle.mcOwlMov2 for the
		/// bird instead of mcOwlFlyInPoint, and it leaves out spPlashkaToWin16.
		/// </summary>
		public static readonly MovieClipResource mcBirdEscapeFromCell2 = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdEscapeFromCell2")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, Pack1Bundle.spCellOpened, Pack1Bundle.mcOwlMov2 }; },
		};
		/// <summary>
		/// Lists both owl clips of this class, mcOwl2 and mcOwlFlyInPoint, together with the opened
		/// cell and spPlashkaToWin16.
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyAway = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdFlyAway")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, mcOwl2, Pack1Bundle.spCellOpened, Pack1Bundle.spPlashkaToWin16, mcOwlFlyInPoint }; },
		};
		public static readonly MovieClipResource mcBirdFlyInRoom = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdFlyInRoom")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, Pack1Bundle.spCellOpened, Pack1Bundle.mcOwlMov2 }; },
		};
		/// <summary>
		/// Uses the closed cell sprite, where the escape and fly-in clips use the opened one. The
		/// click variant below has exactly the same list.
		/// </summary>
		public static readonly MovieClipResource mcBirdInTheCell = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdInTheCell")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, mcOwl2, Pack1Bundle.spCellClosed }; },
		};
		public static readonly MovieClipResource mcBirdInTheCellClick = new MovieClipResource("pack_1/Level16Bundle/animations/mcBirdInTheCellClick")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spSmallRoundShadow, mcHighTable, mcOwl2, Pack1Bundle.spCellClosed }; },
		};
		/// <summary>
		/// Draws on InterfaceBundle.mcCandyStarStatic as well as the dog sprites whose names end in
		/// 2.
		/// </summary>
		public static readonly MovieClipResource mcDogGiveStar = new MovieClipResource("pack_1/Level16Bundle/animations/mcDogGiveStar")
		{
			depends = delegate { return new object[] { Pack1Bundle.spDogLeg2, InterfaceBundle.mcCandyStarStatic, Pack1Bundle.spDogHead2, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogBody2 }; },
		};
		public static readonly MovieClipResource mcDogJumpCubes = new MovieClipResource("pack_1/Level16Bundle/animations/mcDogJumpCubes")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spTiloS, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spLapa, Pack1Bundle.spDogPupuls }; },
		};
		public static readonly MovieClipResource mcDogMakeNoiseToCubes = new MovieClipResource("pack_1/Level16Bundle/animations/mcDogMakeNoiseToCubes")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.mcDogHead2, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg }; },
		};
		/// <summary>
		/// Lists two clips and no sprites. Whatever Pack1Bundle.mcDogStatic and
		/// Pack1Bundle.mcDogMakeSteps list themselves is not repeated here.
		/// </summary>
		public static readonly MovieClipResource mcDogMoveToCubes = new MovieClipResource("pack_1/Level16Bundle/animations/mcDogMoveToCubes")
		{
			depends = delegate { return new object[] { Pack1Bundle.mcDogStatic, Pack1Bundle.mcDogMakeSteps }; },
		};
		/// <summary>
		/// Shared by the bird clips above, and it in turn lists mcOfTheTableLegsL. The chain
		/// mcLevel16 to mcBirdInTheCell to mcHighTable to mcOfTheTableLegsL to
		/// Pack1Bundle.spOfTheTableLegs is therefore four steps deep.
		/// </summary>
		public static readonly MovieClipResource mcHighTable = new MovieClipResource("pack_1/Level16Bundle/animations/mcHighTable")
		{
			depends = delegate { return new object[] { Pack1Bundle.spTableleg1, Pack1Bundle.spTopOfTheTable, mcOfTheTableLegsL }; },
		};
		/// <summary>
		/// The middle-cube clips repeat the big-cube pattern, with Pack1Bundle.spMiddleCube in
		/// place of the big cube sprite.
		/// </summary>
		public static readonly MovieClipResource mcMiddleCube = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCube")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spMiddleCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcMiddleCube1 = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCube1")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spMiddleCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcMiddleCube2 = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCube2")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spMiddleCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcMiddleCube3 = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCube3")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spMiddleCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcMiddleCube4 = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCube4")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spMiddleCube, CommonItemsBundle.mcSmoke }; },
		};
		/// <summary>
		/// Like the big cube's click clip, this lists just the middle cube sprite.
		/// </summary>
		public static readonly MovieClipResource mcMiddleCubeDefClick = new MovieClipResource("pack_1/Level16Bundle/animations/mcMiddleCubeDefClick")
		{
			depends = delegate { return new object[] { Pack1Bundle.spMiddleCube }; },
		};
		/// <summary>
		/// Reached only through mcHighTable, which is the one clip shown that names it.
		/// </summary>
		public static readonly MovieClipResource mcOfTheTableLegsL = new MovieClipResource("pack_1/Level16Bundle/animations/mcOfTheTableLegsL")
		{
			depends = delegate { return new object[] { Pack1Bundle.spOfTheTableLegs }; },
		};
		public static readonly MovieClipResource mcOwl2 = new MovieClipResource("pack_1/Level16Bundle/animations/mcOwl2")
		{
			depends = delegate { return new object[] { Pack1Bundle.spWingMov1, Pack1Bundle.spWingMov2, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils }; },
		};
		/// <summary>
		/// Lists the same four sprites as mcOwl2, with the two wing sprites in swapped order.
		/// </summary>
		public static readonly MovieClipResource mcOwlFlyInPoint = new MovieClipResource("pack_1/Level16Bundle/animations/mcOwlFlyInPoint")
		{
			depends = delegate { return new object[] { Pack1Bundle.spWingMov2, Pack1Bundle.spWingMov1, Pack1Bundle.spBirdBody2, Pack1Bundle.spOwlPupils }; },
		};
		/// <summary>
		/// The small-cube clips follow the same pattern once more, using Pack1Bundle.spSmallCube.
		/// </summary>
		public static readonly MovieClipResource mcSmallCube = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCube")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spSmallCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcSmallCube1 = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCube1")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spSmallCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcSmallCube2 = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCube2")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spSmallCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcSmallCube3 = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCube3")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spSmallCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcSmallCube4 = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCube4")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spSmallCube, CommonItemsBundle.mcSmoke }; },
		};
		public static readonly MovieClipResource mcSmallCubeDefClick = new MovieClipResource("pack_1/Level16Bundle/animations/mcSmallCubeDefClick")
		{
			depends = delegate { return new object[] { Pack1Bundle.spSmallCube }; },
		};
		/// <summary>
		/// Only the opened-draperies window is defined in this class. mcLevel16 takes the closed
		/// one from Pack1Bundle.
		/// </summary>
		public static readonly MovieClipResource mcWindowsWithDraperiesOpenedFore = new MovieClipResource("pack_1/Level16Bundle/animations/mcWindowsWithDraperiesOpenedFore")
		{
			depends = delegate { return new object[] { Pack1Bundle.spBlind }; },
		};
        /// <summary>
        /// Has no dependencies. Like every delegate here, it allocates a new array on each call
        /// rather than sharing one, so a caller that alters the result cannot affect later calls.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel16 = new MovieClipResource("pack_1/Level16Bundle/mcCharPathLevel16")
		{
			depends = delegate { return new object[0]; },
		};
		/// <summary>
		/// Root clip of the level. Its list names the dog, bird, cube and window clips, mixing
		/// clips from this class with ones from Pack1Bundle and InterfaceBundle. Some clips here
		/// are not named directly but are reached through others: mcOwl2 through mcBirdInTheCell,
		/// and mcOwlFlyInPoint through mcBirdEscapeFromCell.
		/// </summary>
		public static readonly MovieClipResource mcLevel16 = new MovieClipResource("pack_1/Level16Bundle/mcLevel16")
		{
			depends = delegate { return new object[] { Pack1Bundle.mcDogMakeNoise, mcDogMoveToCubes, mcDogJumpCubes, mcDogMakeNoiseToCubes, Pack1Bundle.mcDogStatic, mcBirdFlyInRoom, mcBirdInTheCell, mcBirdInTheCellClick, Pack1Bundle.mcDarkWindow, mcBirdEscapeFromCell, mcBirdEscapeFromCell2, mcBirdFlyAway, mcBigCube, mcMiddleCube, mcSmallCube, mcSmallCube1, mcSmallCube3, mcSmallCube4, mcSmallCube2, mcBigCube1, mcBigCube3, mcBigCube4, mcBigCube2, mcMiddleCube1, mcMiddleCube3, mcMiddleCube4, mcMiddleCube2, mcDogGiveStar, InterfaceBundle.mcCandyStarStatic, Pack1Bundle.mcShtaket, mcWindowsWithDraperiesOpenedFore, Pack1Bundle.mcWindowsWithDraperiesClosedFore }; },
		};
		/// <summary>
		/// Not named in mcLevel16's list. Its only dependency is CommonItemsBundle.spHitArea.
		/// </summary>
		public static readonly MovieClipResource mcLevel16HitArea = new MovieClipResource("pack_1/Level16Bundle/mcLevel16HitArea")
		{
			depends = delegate { return new object[] { CommonItemsBundle.spHitArea }; },
		};
    }
}
