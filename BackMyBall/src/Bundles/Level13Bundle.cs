/*
 * Declares the movie-clip assets for one level as static resources, each with an asset path under
 * pack_1/Level13Bundle and a depends callback listing the other resources it draws on. The piece
 * clips sit in the animations folder and mostly reference sprites and clips from Pack1Bundle and
 * CommonItemsBundle. mcLevel13, at the top of the graph, lists nearly every piece clip plus a few
 * shared ones. Every dependency list is built inside a lambda, so fields and other bundles are
 * read only when a callback runs, not while this class's static fields are being set.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Holds no instance state, since every member is a static readonly field; each resource object
	/// is created once during type initialization, in declaration order.
	/// </summary>
	public class Level13Bundle : ContentBundle
	{
		/// <summary>
		/// Refers to mcTableShadow, which is declared further down. Static initializers run top to
		/// bottom, so reading that field eagerly here would give null; the lambda defers the read
		/// until after the field is set.
		/// </summary>
		public static readonly MovieClipResource mcAquariumShadow = new MovieClipResource("pack_1/Level13Bundle/animations/mcAquariumShadow")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spAquariumShadow,
			mcTableShadow,
			Pack1Bundle.spFishSiluet,
				}
		};

		/// <summary>
		/// Mixes shared sprites from CommonItemsBundle with level-specific pieces from Pack1Bundle;
		/// those bundles are first touched only when this callback runs.
		/// </summary>
		public static readonly MovieClipResource mcAquariumWithFishBroke = new MovieClipResource("pack_1/Level13Bundle/animations/mcAquariumWithFishBroke")
		{
			depends = () => new object[] 
				{
			CommonItemsBundle.spSmallRoundShadow,
			CommonItemsBundle.spWater,
			Pack1Bundle.spFish,
			Pack1Bundle.mcEmptyAuarium,
			Pack1Bundle.spCracks,
				}
		};

		public static readonly MovieClipResource mcBrownTable = new MovieClipResource("pack_1/Level13Bundle/animations/mcBrownTable")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spTabelAquarium,
				}
		};

		/// <summary>
		/// Differs from mcBrownTable only by adding spWarbShadow1, and both clips are listed in
		/// mcLevel13.
		/// </summary>
		public static readonly MovieClipResource mcBrownTableAndShadow = new MovieClipResource("pack_1/Level13Bundle/animations/mcBrownTableAndShadow")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spWarbShadow1,
			CommonItemsBundle.spTabelAquarium,
				}
		};

		public static readonly MovieClipResource mcCatPlayWithFish = new MovieClipResource("pack_1/Level13Bundle/animations/mcCatPlayWithFish")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spCatsTail2,
			Pack1Bundle.spCatsPaw2,
			Pack1Bundle.spCatsBody2,
			Pack1Bundle.spCatsSmile,
			Pack1Bundle.mcCatsPupils,
				}
		};

		/// <summary>
		/// This field and mcCatRunningToTheFish2 have the same single dependency, so they differ
		/// only in the asset path they name.
		/// </summary>
		public static readonly MovieClipResource mcCatRunningToTheFish = new MovieClipResource("pack_1/Level13Bundle/animations/mcCatRunningToTheFish")
		{
			depends = () => new object[]
				{
			Pack1Bundle.mcCatRunning,
				}
		};

		public static readonly MovieClipResource mcCatRunningToTheFish2 = new MovieClipResource("pack_1/Level13Bundle/animations/mcCatRunningToTheFish2")
		{
			depends = () => new object[]
				{
			Pack1Bundle.mcCatRunning,
				}
		};

		public static readonly MovieClipResource mcCatShowVoice2 = new MovieClipResource("pack_1/Level13Bundle/animations/mcCatShowVoice2")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spCatsTail,
			Pack1Bundle.spCatsPaw,
			Pack1Bundle.spCatsBody,
			Pack1Bundle.mcCatsPupils,
			Pack1Bundle.spCatsSmile,
			Pack1Bundle.spCatsMouth,
				}
		};

		public static readonly MovieClipResource mcFlowerPotClickAnimation = new MovieClipResource("pack_1/Level13Bundle/animations/mcFlowerPotClickAnimation")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spFlowerpot,
				}
		};

		public static readonly MovieClipResource mcFlowerPotCrash = new MovieClipResource("pack_1/Level13Bundle/animations/mcFlowerPotCrash")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spFlowerpot,
			Pack1Bundle.spFlowerpotCrash,
				}
		};

		public static readonly MovieClipResource mcFlowerPotMov = new MovieClipResource("pack_1/Level13Bundle/animations/mcFlowerPotMov")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spFlowerpot,
				}
		};

		public static readonly MovieClipResource mcLampDefaultClick = new MovieClipResource("pack_1/Level13Bundle/animations/mcLampDefaultClick")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spLampshade,
			CommonItemsBundle.spBlackLongString,
				}
		};

		public static readonly MovieClipResource mcLampMoveUp = new MovieClipResource("pack_1/Level13Bundle/animations/mcLampMoveUp")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spSmallRoundShadow,
			Pack1Bundle.spLampshade,
			CommonItemsBundle.spBlackLongString,
				}
		};

		public static readonly MovieClipResource mcLampShade = new MovieClipResource("pack_1/Level13Bundle/animations/mcLampShade")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spLampshade,
			CommonItemsBundle.spBlackLongString,
			CommonItemsBundle.spSmallRoundShadow,
				}
		};

		public static readonly MovieClipResource mcLightRay = new MovieClipResource("pack_1/Level13Bundle/animations/mcLightRay")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spMoonLight,
				}
		};

		public static readonly MovieClipResource mcShnur = new MovieClipResource("pack_1/Level13Bundle/animations/mcShnur")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spRels,
				}
		};

		/// <summary>
		/// Its one sprite, spTableShadow, is also listed directly in mcLevel13 alongside this clip.
		/// </summary>
		public static readonly MovieClipResource mcTableShadow = new MovieClipResource("pack_1/Level13Bundle/animations/mcTableShadow")
		{
			depends = () => new object[]
				{
			Pack1Bundle.spTableShadow,
				}
		};

		public static readonly MovieClipResource mcWindowOpenedWithLight = new MovieClipResource("pack_1/Level13Bundle/animations/mcWindowOpenedWithLight")
		{
			depends = () => new object[]
				{
			Pack1Bundle.mcWindowWithShuttersOpened,
				}
		};

		/// <summary>
		/// Returns an empty array, so this clip declares no other resources to pull in.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel13 = new MovieClipResource("pack_1/Level13Bundle/mcCharPathLevel13")
			{
				depends = () => new object[] { }
			};

		/// <summary>
		/// Top-level clip for the level, stored in the bundle root rather than the animations
		/// folder. Its list mixes local fields with Pack1Bundle clips and one InterfaceBundle clip.
		/// mcTableShadow is reached both directly here and through mcAquariumShadow, so the same
		/// resource can appear more than once in this graph.
		/// </summary>
		public static readonly MovieClipResource mcLevel13 = new MovieClipResource("pack_1/Level13Bundle/mcLevel13")
		{
			depends = () => new object[]
				{
			mcWindowOpenedWithLight,
			mcLightRay,
			mcLampShade,
			Pack1Bundle.mcWindowWithShuttersClosed,
			mcLampDefaultClick,
			mcAquariumShadow,
			Pack1Bundle.mcCatShowVoice,
			mcTableShadow,
			Pack1Bundle.mcCatSleeping,
			mcCatRunningToTheFish2,
			mcCatRunningToTheFish,
			mcCatPlayWithFish,
			mcCatShowVoice2,
			mcBrownTableAndShadow,
			mcAquariumWithFishBroke,
			Pack1Bundle.mcAquariumWithFish,
			mcFlowerPotCrash,
			mcFlowerPotClickAnimation,
			mcFlowerPotMov,
			InterfaceBundle.mcCandyStarStatic,
			mcLampMoveUp,
			mcBrownTable,
			Pack1Bundle.spTableShadow,
				}
		};

		/// <summary>
		/// Not listed in mcLevel13's dependencies; its only dependency is the shared spHitArea
		/// sprite.
		/// </summary>
		public static readonly MovieClipResource mcLevel13HitArea = new MovieClipResource("pack_1/Level13Bundle/mcLevel13HitArea")
		{
			depends = () => new object[]
				{
			CommonItemsBundle.spHitArea,
				}
		};
	}
}
