/*
 * Declares level 2's resources in the same way: static read-only MovieClipResource fields with
 * paths under pack_1/Level2Bundle and depends lambdas naming what each one needs. Plain cube clips
 * depend on CommonItemsBundle.spRoseCube, and the red and green ones also depend on two
 * Pack1Bundle sprites. Each click clip adds a shadow to one cube clip, and the three fall clips
 * name several cube clips at once. mcLevel2 ties the click and fall clips together with a shared
 * carpet clip and a star clip.
 */
namespace BackMyBall.Bundles 
{ 
	using ActionLib.Engine.Resources; 

	public class Level2Bundle: ContentBundle
	{
		public static readonly MovieClipResource mcBloodCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcBloodCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		public static readonly MovieClipResource mcBloodCubeClick = new MovieClipResource("pack_1/Level2Bundle/animations/mcBloodCubeClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcBloodCube }
		};

		public static readonly MovieClipResource mcBlueCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcBlueCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		public static readonly MovieClipResource mcBlueCubeClick = new MovieClipResource("pack_1/Level2Bundle/animations/mcBlueCubeClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcBlueCube }
		};

		public static readonly MovieClipResource mcBlueCubeClick2 = new MovieClipResource("pack_1/Level2Bundle/animations/mcBlueCubeClick2")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcBlueCube }
		};

		/// <summary>
		/// Names mcRedCube, mcGeenCube and other fields declared further down. Static field
		/// initializers run in textual order, so reading those fields directly here would give
		/// null. Wrapping the list in a lambda delays the reads, and any call made after the
		/// class's static initialization has finished sees every field set.
		/// </summary>
		public static readonly MovieClipResource mcCubesFallToLeft = new MovieClipResource("pack_1/Level2Bundle/animations/mcCubesFallToLeft")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcRedCube, mcGeenCube, mcOrangeCube, mcBlueCube, CommonItemsBundle.spRoseCube, Pack1Bundle.spLongCube, mcVioletCube, mcDarkGreyCube }
		};

		/// <summary>
		/// Has the same nine entries as mcCubesFallToLeft. spRoseCube appears both directly and
		/// through each cube clip.
		/// </summary>
		public static readonly MovieClipResource mcCubesFallToRigth = new MovieClipResource("pack_1/Level2Bundle/animations/mcCubesFallToRigth")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcRedCube, mcGeenCube, mcOrangeCube, mcBlueCube, CommonItemsBundle.spRoseCube, Pack1Bundle.spLongCube, mcVioletCube, mcDarkGreyCube }
		};

		public static readonly MovieClipResource mcDarkGreyCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcDarkGreyCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		/// <summary>
		/// Shares mcRedCube's three dependencies exactly.
		/// </summary>
		public static readonly MovieClipResource mcGeenCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcGeenCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube, Pack1Bundle.spForRedCube, Pack1Bundle.spForRedCube2 }
		};

		public static readonly MovieClipResource mcGreyCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcGreyCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		/// <summary>
		/// mcGreyCube is reached only through this clip, since none of the fall clips name it.
		/// </summary>
		public static readonly MovieClipResource mcGreyCubecClick = new MovieClipResource("pack_1/Level2Bundle/animations/mcGreyCubecClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcGreyCube }
		};

		public static readonly MovieClipResource mcOrangeCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcOrangeCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		public static readonly MovieClipResource mcOrangeCubeClick = new MovieClipResource("pack_1/Level2Bundle/animations/mcOrangeCubeClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcOrangeCube }
		};

		/// <summary>
		/// Takes mcOrangeCubeClick's two entries and adds Pack1Bundle.spStarForOrangeCube and
		/// InterfaceBundle.mcCandyStarStatic. mcLevel2 lists both orange click clips.
		/// </summary>
		public static readonly MovieClipResource mcOrangeCubeClickBonusStar2 = new MovieClipResource("pack_1/Level2Bundle/animations/mcOrangeCubeClickBonusStar2")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcOrangeCube, Pack1Bundle.spStarForOrangeCube, InterfaceBundle.mcCandyStarStatic }
		};

		public static readonly MovieClipResource mcRedCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcRedCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube, Pack1Bundle.spForRedCube, Pack1Bundle.spForRedCube2 }
		};

		/// <summary>
		/// Its list matches the other two fall clips, so all three reach the same six cube clips.
		/// </summary>
		public static readonly MovieClipResource mcUpCubeFallToRigth = new MovieClipResource("pack_1/Level2Bundle/animations/mcUpCubeFallToRigth")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcRedCube, mcGeenCube, mcOrangeCube, mcBlueCube, CommonItemsBundle.spRoseCube, Pack1Bundle.spLongCube, mcVioletCube, mcDarkGreyCube }
		};

		public static readonly MovieClipResource mcVioletCube = new MovieClipResource("pack_1/Level2Bundle/animations/mcVioletCube")
		{
			depends = () => new object[] { CommonItemsBundle.spRoseCube }
		};

		public static readonly MovieClipResource mcVioletCubeClick = new MovieClipResource("pack_1/Level2Bundle/animations/mcVioletCubeClick")
		{
			depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, mcVioletCube }
		};

		/// <summary>
		/// Returns an empty array, meaning no dependencies, rather than null.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel2 = new MovieClipResource("pack_1/Level2Bundle/mcCharPathLevel2")
		{
			depends = () => new object[] { }
		};

		/// <summary>
		/// Lists 12 entries. The plain cube clips are absent and are reached only through click and
		/// fall clips; for example, mcDarkGreyCube comes only through the three fall clips.
		/// mcCandyStarStatic is named here and again through mcOrangeCubeClickBonusStar2.
		/// </summary>
		public static readonly MovieClipResource mcLevel2 = new MovieClipResource("pack_1/Level2Bundle/mcLevel2")
		{
			depends = () => new object[] { mcUpCubeFallToRigth, mcCubesFallToRigth, CommonItemsBundle.mcBlueCarpet, mcCubesFallToLeft, mcBloodCubeClick, mcVioletCubeClick, mcGreyCubecClick, mcOrangeCubeClick, mcOrangeCubeClickBonusStar2, InterfaceBundle.mcCandyStarStatic, mcBlueCubeClick, mcBlueCubeClick2 }
		};

		/// <summary>
		/// Depends only on CommonItemsBundle.spHitArea and is not named in mcLevel2's list.
		/// </summary>
		public static readonly MovieClipResource mcLevel2HitArea = new MovieClipResource("pack_1/Level2Bundle/mcLevel2HitArea")
		{
			depends = () => new object[] { CommonItemsBundle.spHitArea }
		};
	}
}
