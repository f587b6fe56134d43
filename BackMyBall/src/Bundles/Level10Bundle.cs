/*
 * Builds the level 10 resource table in the same way: static readonly MovieClipResource fields,
 * each assigned once in the static constructor with a pack_1/Level10Bundle path and a deferred
 * dependency list. The lists draw on CommonItemsBundle, Pack1Bundle, InterfaceBundle and this
 * class. Several lists name fields assigned later in the constructor. This works only because each
 * array is built when its lambda is called, not when the resource is created.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Every member is static; the class holds no instance state.
	/// </summary>
	public class Level10Bundle : ContentBundle
	{
		public static readonly MovieClipResource mcBlueBaloonExplodeFore;
		public static readonly MovieClipResource mcBonusStar10Lev;
		public static readonly MovieClipResource mcDarkWindowOpenFore;
		public static readonly MovieClipResource mcGreenBaloonExplodeFore;
		public static readonly MovieClipResource mcKaktusCovered;
		public static readonly MovieClipResource mcKaktusUnderWindow;
		public static readonly MovieClipResource mcPrepellerMachineBlow;
		public static readonly MovieClipResource mcPrepellerMachineFore;
		public static readonly MovieClipResource mcPropellerBlow;
		public static readonly MovieClipResource mcPropellerFore;
		public static readonly MovieClipResource mcRedBaloonExposeFore;
		public static readonly MovieClipResource mcThreeBallonsFlyAwayFore;
		public static readonly MovieClipResource mcThreeBallonsFlyFore;
		public static readonly MovieClipResource mcThreeBaloonsBlowed;
		public static readonly MovieClipResource mcTorchesButton;
		public static readonly MovieClipResource mcCharPathLevel10;
		public static readonly MovieClipResource mcLevel10;
		public static readonly MovieClipResource mcLevel10HitArea;
		
		/// <summary>
		/// Assignment order here is not dependency order. The propeller machines near the top name
		/// mcPropellerBlow and mcPropellerFore, which are assigned further down. A depends lambda
		/// invoked before this constructor finished would put null in those slots.
		/// </summary>
		static Level10Bundle()
		{
			mcBlueBaloonExplodeFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcBlueBaloonExplodeFore") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spBlueBaloon,
					CommonItemsBundle.mcFade
				}
			};
			
			mcBonusStar10Lev = new MovieClipResource("pack_1/Level10Bundle/animations/mcBonusStar10Lev") {
				depends = () => new object[] {
					CommonItemsBundle.star_intro,
					InterfaceBundle.mcCandyStarStatic
				}
			};
			
			mcDarkWindowOpenFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcDarkWindowOpenFore") {
				depends = () => new object[] {
					Pack1Bundle.spBlind
				}
			};
			
			mcGreenBaloonExplodeFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcGreenBaloonExplodeFore") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spGreenBaloon,
					CommonItemsBundle.mcFade
				}
			};
			
			mcKaktusCovered = new MovieClipResource("pack_1/Level10Bundle/animations/mcKaktusCovered") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spKaktus,
					Pack1Bundle.spCover
				}
			};
			
			mcKaktusUnderWindow = new MovieClipResource("pack_1/Level10Bundle/animations/mcKaktusUnderWindow") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spKaktus
				}
			};
			
			// The chain here is three deep: this clip, then mcPropellerBlow, then mcPropellerFore,
			// then the two propeller sprites.
			mcPrepellerMachineBlow = new MovieClipResource("pack_1/Level10Bundle/animations/mcPrepellerMachineBlow") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spPropellerBack,
					mcPropellerBlow,
					Pack1Bundle.spPrepellerFront
				}
			};
			
			// Twin of mcPrepellerMachineBlow that nests mcPropellerFore directly, skipping the
			// mcPropellerBlow step.
			mcPrepellerMachineFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcPrepellerMachineFore") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spPropellerBack,
					mcPropellerFore,
					Pack1Bundle.spPrepellerFront
				}
			};
			
			// Its only entry is mcPropellerFore, so the propeller sprites reach it one level
			// removed.
			mcPropellerBlow = new MovieClipResource("pack_1/Level10Bundle/animations/mcPropellerBlow") {
				depends = () => new object[] {
					mcPropellerFore
				}
			};
			
			mcPropellerFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcPropellerFore") {
				depends = () => new object[] {
					Pack1Bundle.spPropeller,
					Pack1Bundle.spForPropeller
				}
			};
			
			mcRedBaloonExposeFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcRedBaloonExposeFore") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spRedBaloon,
					CommonItemsBundle.mcFade
				}
			};
			
			// Unlike mcThreeBallonsFlyFore, this list drops the shadow and adds
			// Pack1Bundle.spToWall10.
			mcThreeBallonsFlyAwayFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcThreeBallonsFlyAwayFore") {
				depends = () => new object[] {
					Pack1Bundle.spGreenBaloon,
					Pack1Bundle.spRedBaloon,
					Pack1Bundle.spBlueBaloon,
					Pack1Bundle.spToWall10
				}
			};
			
			mcThreeBallonsFlyFore = new MovieClipResource("pack_1/Level10Bundle/animations/mcThreeBallonsFlyFore") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack1Bundle.spGreenBaloon,
					Pack1Bundle.spRedBaloon,
					Pack1Bundle.spBlueBaloon
				}
			};
			
			// Lists only mcFade and none of the balloon sprites.
			mcThreeBaloonsBlowed = new MovieClipResource("pack_1/Level10Bundle/animations/mcThreeBaloonsBlowed") {
				depends = () => new object[] {
					CommonItemsBundle.mcFade
				}
			};
			
			mcTorchesButton = new MovieClipResource("pack_1/Level10Bundle/animations/mcTorchesButton") {
				depends = () => new object[] {
					Pack1Bundle.spTorchesButton
				}
			};
			
			// The lambda returns an empty array, not null, so code that walks the list sees zero
			// entries. This clip is also absent from mcLevel10's list.
			mcCharPathLevel10 = new MovieClipResource("pack_1/Level10Bundle/mcCharPathLevel10") {
				depends = () => new object[] {
				}
			};
			
			// Names every animations clip except mcPropellerBlow and mcPropellerFore, which it
			// reaches through the two propeller machines. InterfaceBundle.mcCandyStarStatic
			// appears both here and inside mcBonusStar10Lev.
			mcLevel10 = new MovieClipResource("pack_1/Level10Bundle/mcLevel10") {
				depends = () => new object[] {
					mcTorchesButton,
					mcGreenBaloonExplodeFore,
					mcBlueBaloonExplodeFore,
					mcRedBaloonExposeFore,
					mcDarkWindowOpenFore,
					mcKaktusUnderWindow,
					mcKaktusCovered,
					mcThreeBallonsFlyAwayFore,
					mcThreeBallonsFlyFore,
					mcThreeBaloonsBlowed,
					mcPrepellerMachineBlow,
					mcPrepellerMachineFore,
					Pack1Bundle.mcDarkWindow,
					mcBonusStar10Lev,
					InterfaceBundle.mcCandyStarStatic,
					Pack1Bundle.mcShtaket
				}
			};
			
			// A separate root with the single dependency CommonItemsBundle.spHitArea; mcLevel10
			// does not list it.
			mcLevel10HitArea = new MovieClipResource("pack_1/Level10Bundle/mcLevel10HitArea") {
				depends = () => new object[] {
					CommonItemsBundle.spHitArea
				}
			};
		}
	}
}
