/*
 * Declares the animation resources for one level as read-only static fields and assigns them in
 * the static constructor. Each resource gets an asset path under pack_2/Level1002Bundle and a
 * lambda that lists what the clip needs. Those lists name shared parts in CommonItemsBundle,
 * Pack2Bundle and InterfaceBundle, and also other clips of this same class, so the fields form a
 * dependency graph with mcLevel1002 at its root. Because each list is a lambda, none of its
 * entries is read while the static constructor runs; every field it names is read again each time
 * the lambda is called.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Holds no instance state: every member is static and assigned once by the static constructor,
	/// so callers reach the resources through the type name.
	/// </summary>
	public class Level1002Bundle : ContentBundle
	{
		/// <summary>
		/// Clips under the animations folder; mcLevel1002 lists each of them directly or reaches it
		/// through another clip of this class.
		/// </summary>
		public static readonly MovieClipResource mcBoyShowHorse;
		public static readonly MovieClipResource mcBoyStayOnHorse;
		public static readonly MovieClipResource mcBrownMonkeyBo2;
		public static readonly MovieClipResource mcBrownMonkeyJumpOnBatut;
		public static readonly MovieClipResource mcBrownMonkeyOnCube;
		public static readonly MovieClipResource mcBrownMonkeyStar;
		public static readonly MovieClipResource mcBrownMonkeyStarShow;
		public static readonly MovieClipResource mcCrabSandBonus2;
		public static readonly MovieClipResource mcElephantStayBonus2;
		public static readonly MovieClipResource mcHorseMakeScok;
		public static readonly MovieClipResource mcHorseMakeScok2;
		public static readonly MovieClipResource mcHorseMakeScok3;
		public static readonly MovieClipResource mcHorseStayWithBoy;
		public static readonly MovieClipResource mcHorseStayWithBoyAppear;
		public static readonly MovieClipResource mcMonkeySandBonus2;
		public static readonly MovieClipResource mcOstrichScreamBonus;
		public static readonly MovieClipResource mcOstrichShowHead;
		/// <summary>
		/// These two sit at the bundle root rather than under animations, and unlike the clips
		/// above they are not dependencies of any other entry here.
		/// </summary>
		public static readonly MovieClipResource mcLevel1002;
		public static readonly MovieClipResource mcLevel1002HitArea;
		
		/// <summary>
		/// Runs once, before the first use of any static member of this class, and is the only
		/// place the readonly fields can be assigned. Assignment order matters little for the
		/// lists, since a lambda reads a field's value when it is called, not when it is created.
		/// </summary>
		static Level1002Bundle()
		{
			// Eight entries: mcSmoke plus seven boy sprites. mcLevel1002 reaches this clip only
			// through mcHorseStayWithBoyAppear.
			mcBoyShowHorse = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBoyShowHorse") {
				depends = () => new object[] {
					CommonItemsBundle.mcSmoke,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils
				}
			};
			
			// Same seven boy sprites as mcBoyShowHorse, but with spBlink where that clip has
			// mcSmoke. mcLevel1002 reaches it only through mcHorseStayWithBoy.
			mcBoyStayOnHorse = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBoyStayOnHorse") {
				depends = () => new object[] {
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					CommonItemsBundle.spBlink
				}
			};
			
			// No other list names this clip except mcBrownMonkeyStarShow, and unlike its sibling
			// monkey clips it carries no shadow entry.
			mcBrownMonkeyBo2 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBrownMonkeyBo2") {
				depends = () => new object[] {
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
					Pack2Bundle.spPlaskaMonkeyEyes
				}
			};
			
			// Entries may be clips as well as sprites (here Pack2Bundle.mcBatutP and mcSmoke),
			// which the object[] element type allows.
			mcBrownMonkeyJumpOnBatut = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBrownMonkeyJumpOnBatut") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.mcBatutP,
					CommonItemsBundle.mcSmoke,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead
				}
			};
			
			mcBrownMonkeyOnCube = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBrownMonkeyOnCube") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.spRoseCube,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
					Pack2Bundle.spPlaskaMonkeyEyes
				}
			};
			
			// Same nine-entry set as mcBrownMonkeyOnCube with InterfaceBundle.mcCandyStarStatic
			// added at the end.
			mcBrownMonkeyStar = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBrownMonkeyStar") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.spRoseCube,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
					Pack2Bundle.spPlaskaMonkeyEyes,
					InterfaceBundle.mcCandyStarStatic
				}
			};
			
			// Lists the nested mcBrownMonkeyBo2 clip instead of the monkey sprites, so those
			// sprites are reached one level further down, through that clip's own list.
			mcBrownMonkeyStarShow = new MovieClipResource("pack_2/Level1002Bundle/animations/mcBrownMonkeyStarShow") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					CommonItemsBundle.spRoseCube,
					mcBrownMonkeyBo2,
					CommonItemsBundle.mcSmoke
				}
			};
			
			// Mixes Pack2Bundle sprites with Pack2Bundle clips (mcCrabBuket and the two claw
			// clips), each of which may carry its own list.
			mcCrabSandBonus2 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcCrabSandBonus2") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spCrabFoot,
					Pack2Bundle.spKrabBody,
					Pack2Bundle.mcCrabBuket,
					Pack2Bundle.mcLeftClawQuiescency,
					Pack2Bundle.mcRightClawQuiescency,
					Pack2Bundle.spPlaskaOchi
				}
			};
			
			mcElephantStayBonus2 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcElephantStayBonus2") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spElephantFoot,
					Pack2Bundle.spElephantBody,
					Pack2Bundle.spElephantHead,
					Pack2Bundle.spTrumpet,
					Pack2Bundle.spPlashkaEl
				}
			};
			
			// The three mcHorseMakeScok clips name the horse and boy sprites directly instead of
			// nesting a boy clip. This one has sixteen entries and no spBlink; the other two have
			// the same seventeen entries, with their last two swapped.
			mcHorseMakeScok = new MovieClipResource("pack_2/Level1002Bundle/animations/mcHorseMakeScok") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spHorseNec,
					Pack2Bundle.spHorseFoot,
					Pack2Bundle.spHorseHead,
					Pack2Bundle.spHorseBody,
					Pack2Bundle.spHorseHair,
					Pack2Bundle.spHorseTail,
					Pack2Bundle.spHorseEye,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					Pack2Bundle.spHorseSmail
				}
			};
			
			mcHorseMakeScok2 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcHorseMakeScok2") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spHorseNec,
					Pack2Bundle.spHorseFoot,
					Pack2Bundle.spHorseHead,
					Pack2Bundle.spHorseBody,
					Pack2Bundle.spHorseHair,
					Pack2Bundle.spHorseTail,
					Pack2Bundle.spHorseEye,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					Pack2Bundle.spHorseSmail,
					CommonItemsBundle.spBlink
				}
			};
			
			mcHorseMakeScok3 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcHorseMakeScok3") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spHorseNec,
					Pack2Bundle.spHorseFoot,
					Pack2Bundle.spHorseHead,
					Pack2Bundle.spHorseBody,
					Pack2Bundle.spHorseHair,
					Pack2Bundle.spHorseTail,
					Pack2Bundle.spHorseEye,
					CommonItemsBundle.spBoyLeg,
					CommonItemsBundle.spBoysHand,
					CommonItemsBundle.spBoysBody,
					CommonItemsBundle.spBoysHead,
					CommonItemsBundle.spBoyMouth,
					CommonItemsBundle.spBoysEyes,
					CommonItemsBundle.spBoysPupils,
					CommonItemsBundle.spBlink,
					Pack2Bundle.spHorseSmail
				}
			};
			
			// The horse sprites plus the nested mcBoyStayOnHorse clip. mcHorseStayWithBoyAppear
			// below has the same shape but nests mcBoyShowHorse instead.
			mcHorseStayWithBoy = new MovieClipResource("pack_2/Level1002Bundle/animations/mcHorseStayWithBoy") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spHorseNec,
					Pack2Bundle.spHorseFoot,
					Pack2Bundle.spHorseHead,
					Pack2Bundle.spHorseBody,
					Pack2Bundle.spHorseHair,
					Pack2Bundle.spHorseTail,
					Pack2Bundle.spHorseEye,
					mcBoyStayOnHorse
				}
			};
			
			mcHorseStayWithBoyAppear = new MovieClipResource("pack_2/Level1002Bundle/animations/mcHorseStayWithBoyAppear") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spHorseNec,
					Pack2Bundle.spHorseFoot,
					Pack2Bundle.spHorseHead,
					Pack2Bundle.spHorseBody,
					Pack2Bundle.spHorseHair,
					Pack2Bundle.spHorseTail,
					Pack2Bundle.spHorseEye,
					mcBoyShowHorse
				}
			};
			
			mcMonkeySandBonus2 = new MovieClipResource("pack_2/Level1002Bundle/animations/mcMonkeySandBonus2") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spMonkeyFoot,
					Pack2Bundle.spMonkeyBody,
					Pack2Bundle.spMonkeyLeftHand,
					Pack2Bundle.spMonkeyRightHand,
					Pack2Bundle.spMonkeyHead,
					Pack2Bundle.spBagpipe,
					Pack2Bundle.spZaplatka,
					Pack2Bundle.spPlaskaMonkeyEyes
				}
			};
			
			mcOstrichScreamBonus = new MovieClipResource("pack_2/Level1002Bundle/animations/mcOstrichScreamBonus") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spOstrichHead,
					Pack2Bundle.spOstrichNeb,
					Pack2Bundle.spScreamNeb
				}
			};
			
			mcOstrichShowHead = new MovieClipResource("pack_2/Level1002Bundle/animations/mcOstrichShowHead") {
				depends = () => new object[] {
					CommonItemsBundle.spSmallRoundShadow,
					Pack2Bundle.spOstrichFoot,
					Pack2Bundle.spOstrichBody,
					Pack2Bundle.spNec2,
					Pack2Bundle.spOstrichHead,
					Pack2Bundle.spOstrichNeb
				}
			};
			
			// Root of the graph. It lists fourteen clips of this class and seven Pack2Bundle
			// clips. The other three local clips, mcBoyShowHorse, mcBoyStayOnHorse and
			// mcBrownMonkeyBo2, appear only inside nested lists, so they are reached only by
			// following entries into those lists.
			mcLevel1002 = new MovieClipResource("pack_2/Level1002Bundle/mcLevel1002") {
				depends = () => new object[] {
					Pack2Bundle.mcOstrich,
					mcOstrichScreamBonus,
					mcOstrichShowHead,
					mcCrabSandBonus2,
					Pack2Bundle.mcElephantPlayMusic,
					mcElephantStayBonus2,
					Pack2Bundle.mcMonkeyPlayMusic,
					mcMonkeySandBonus2,
					Pack2Bundle.mcCrabPlay,
					Pack2Bundle.mcWhaleStayFore,
					Pack2Bundle.mcWhalePushAlienBonus2Fore,
					mcBrownMonkeyOnCube,
					mcBrownMonkeyStar,
					Pack2Bundle.mcHorseStay,
					mcHorseStayWithBoy,
					mcHorseMakeScok3,
					mcHorseMakeScok2,
					mcHorseStayWithBoyAppear,
					mcHorseMakeScok,
					mcBrownMonkeyJumpOnBatut,
					mcBrownMonkeyStarShow
				}
			};
			
			// Its single dependency is CommonItemsBundle.spHitArea, and no other list in this
			// class names it.
			mcLevel1002HitArea = new MovieClipResource("pack_2/Level1002Bundle/mcLevel1002HitArea") {
				depends = () => new object[] {
					CommonItemsBundle.spHitArea
				}
			};
		}
	}
}
