/*
 * Builds the static resource graph for level 37. Each public field pairs an asset path under
 * pack_2/Level37Bundle with a depends lambda that returns the other resources it names, taken from
 * this class and from Pack2Bundle, CommonItemsBundle and InterfaceBundle. mcLevel37 sits at the
 * top and reaches nearly every clip here, either directly or through another field's list;
 * mcCharPathLevel37 and mcLevel37HitArea stand outside that graph. Every list is built inside a
 * lambda, so a field may name fields declared further down, and the order of the declarations
 * carries no meaning.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
	/// <summary>
	/// Holds no instance state; every member is a static readonly field, so the graph is fixed once
	/// the type's static initialization has run.
	/// </summary>
	public class Level37Bundle : ContentBundle
	{
		/// <summary>
		/// Names mcElephantHit, which is declared below. Static initializers run in textual order,
		/// so an array built eagerly here would capture null for it. The lambda reads the field
		/// only when depends is called, and by then it is set, provided the call comes after the
		/// class has finished initializing.
		/// </summary>
		public static readonly MovieClipResource mcBallGoToEl = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToEl")
		{
			depends = () => new object[]
			{
				Pack2Bundle.mcElephantStay,
				CommonItemsBundle.spBeachBall,
				mcElephantHit,
				CommonItemsBundle.spSmallRoundShadow
			}
		};

		/// <summary>
		/// This clip and mcBallGoToParrot2 need only the beach ball sprite; every other ball path
		/// in this class also lists the small round shadow.
		/// </summary>
		public static readonly MovieClipResource mcBallGoToMonkey = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToMonkey")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall }
		};

		public static readonly MovieClipResource mcBallGoToParrot2 = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToParrot2")
		{
			depends = () => new object[] { CommonItemsBundle.spBeachBall }
		};

		/// <summary>
		/// Pulls in two composite clips from this class, mcParrotStayWithEl and
		/// mcElephantAndParrotHit. Both of them list mcParrotLookLeftAndMoveWings, so that clip is
		/// reachable from here by two paths.
		/// </summary>
		public static readonly MovieClipResource mcBallGoToParrot3 = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToParrot3")
		{
			depends = () => new object[]
			{
				mcParrotStayWithEl,
				CommonItemsBundle.spBeachBall,
				mcElephantAndParrotHit,
				Pack2Bundle.spBasket2,
				CommonItemsBundle.spSmallRoundShadow
			}
		};

		public static readonly MovieClipResource mcBallGoToPlace = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToPlace")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spBeachBall,
				CommonItemsBundle.spSmallRoundShadow
			}
		};

		/// <summary>
		/// Has exactly the same list as mcBallGoToPlace; the two differ only in asset path.
		/// </summary>
		public static readonly MovieClipResource mcBallGoToPlace2 = new MovieClipResource("pack_2/Level37Bundle/animations/mcBallGoToPlace2")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spBeachBall,
				CommonItemsBundle.spSmallRoundShadow
			}
		};

		/// <summary>
		/// Groups the three basket sprites from Pack2Bundle. mcBasketShake and mcBasketShakeClick
		/// reach those sprites only through this field, so editing this list changes both of them.
		/// </summary>
		public static readonly MovieClipResource mcBasket = new MovieClipResource("pack_2/Level37Bundle/animations/mcBasket")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spBasket2,
				Pack2Bundle.spBasket1,
				Pack2Bundle.spBasket3
			}
		};

		/// <summary>
		/// Has exactly the same list as mcBasketShakeClick.
		/// </summary>
		public static readonly MovieClipResource mcBasketShake = new MovieClipResource("pack_2/Level37Bundle/animations/mcBasketShake")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				mcBasket
			}
		};

		public static readonly MovieClipResource mcBasketShakeClick = new MovieClipResource("pack_2/Level37Bundle/animations/mcBasketShakeClick")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				mcBasket
			}
		};

		/// <summary>
		/// Lists the same elephant part sprites as mcElephantHit, but puts the animated parrot clip
		/// where mcElephantHit has the noise sprite.
		/// </summary>
		public static readonly MovieClipResource mcElephantAndParrotHit = new MovieClipResource("pack_2/Level37Bundle/animations/mcElephantAndParrotHit")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spElephantFoot,
				Pack2Bundle.spElephantBody,
				Pack2Bundle.spElephantHead,
				mcParrotLookLeftAndMoveWings
			}
		};

		/// <summary>
		/// The only elephant clip here that lists Pack2Bundle.spSoundNoise. mcElephantHitRing has
		/// this same list minus that entry.
		/// </summary>
		public static readonly MovieClipResource mcElephantHit = new MovieClipResource("pack_2/Level37Bundle/animations/mcElephantHit")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spElephantFoot,
				Pack2Bundle.spElephantBody,
				Pack2Bundle.spElephantHead,
				Pack2Bundle.spSoundNoise
			}
		};

		public static readonly MovieClipResource mcElephantHitRing = new MovieClipResource("pack_2/Level37Bundle/animations/mcElephantHitRing")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spElephantFoot,
				Pack2Bundle.spElephantBody,
				Pack2Bundle.spElephantHead
			}
		};

		public static readonly MovieClipResource mcFirstMonkeyShakeWithTree = new MovieClipResource("pack_2/Level37Bundle/animations/mcFirstMonkeyShakeWithTree")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spMonkeyFoot,
				Pack2Bundle.spMonkeyBody,
				Pack2Bundle.spMonkeyLeftHand,
				Pack2Bundle.spMonkeyRightHand,
				Pack2Bundle.spMonkeyHead
			}
		};

		/// <summary>
		/// Lists the shadow and the five monkey part sprites of mcFirstMonkeyShakeWithTree, then
		/// adds the star clip from InterfaceBundle and the eyes sprite.
		/// </summary>
		public static readonly MovieClipResource mcFirstMonkeyStar = new MovieClipResource("pack_2/Level37Bundle/animations/mcFirstMonkeyStar")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spMonkeyFoot,
				Pack2Bundle.spMonkeyBody,
				Pack2Bundle.spMonkeyLeftHand,
				Pack2Bundle.spMonkeyRightHand,
				Pack2Bundle.spMonkeyHead,
				InterfaceBundle.mcCandyStarStatic,
				Pack2Bundle.spPlaskaMonkeyEyes
			}
		};

		/// <summary>
		/// Uses the wing sprites directly, whereas the fly and look clips reach them through wing
		/// clips.
		/// </summary>
		public static readonly MovieClipResource mcParrotAlarm = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotAlarm")
		{
			depends = () => new object[]
			{
				Pack2Bundle.spLeftParrotWing,
				Pack2Bundle.spBodyParrotLeft,
				Pack2Bundle.spParrotRithtWing
			}
		};

		/// <summary>
		/// Built from the fly-variant wing clips. mcParrotLookLeftAndMoveWings uses the plain wing
		/// clips instead, yet both variants resolve to the same two wing sprites.
		/// </summary>
		public static readonly MovieClipResource mcParrotFlyRight = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotFlyRight")
		{
			depends = () => new object[]
			{
				mcParrotRightWingFly,
				Pack2Bundle.spBodyParrotLeft,
				mcParrotLeftWingFly
			}
		};

		public static readonly MovieClipResource mcParrotLeftWing = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotLeftWing")
		{
			depends = () => new object[] { Pack2Bundle.spLeftParrotWing }
		};

		public static readonly MovieClipResource mcParrotLeftWingFly = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotLeftWingFly")
		{
			depends = () => new object[] { Pack2Bundle.spLeftParrotWing }
		};

		public static readonly MovieClipResource mcParrotLookLeftAndMoveWings = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotLookLeftAndMoveWings")
		{
			depends = () => new object[]
			{
				mcParrotLeftWing,
				Pack2Bundle.spBodyParrotLeft,
				mcParrotRightWing
			}
		};

		/// <summary>
		/// Reaches the wing sprites two levels down: first through mcParrotFlyRight or
		/// mcParrotLookLeftAndMoveWings, then through a wing clip.
		/// </summary>
		public static readonly MovieClipResource mcParrotMoveToElephant = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotMoveToElephant")
		{
			depends = () => new object[]
			{
				mcParrotFlyRight,
				mcParrotLookLeftAndMoveWings
			}
		};

		public static readonly MovieClipResource mcParrotRightWing = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotRightWing")
		{
			depends = () => new object[] { Pack2Bundle.spParrotRithtWing }
		};

		public static readonly MovieClipResource mcParrotRightWingFly = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotRightWingFly")
		{
			depends = () => new object[] { Pack2Bundle.spParrotRithtWing }
		};

		/// <summary>
		/// Combines the elephant part sprites with the animated parrot clip and the Pack2Bundle
		/// plaque sprite.
		/// </summary>
		public static readonly MovieClipResource mcParrotStayWithEl = new MovieClipResource("pack_2/Level37Bundle/animations/mcParrotStayWithEl")
		{
			depends = () => new object[]
			{
				CommonItemsBundle.spSmallRoundShadow,
				Pack2Bundle.spElephantFoot,
				Pack2Bundle.spElephantBody,
				Pack2Bundle.spElephantHead,
				mcParrotLookLeftAndMoveWings,
				Pack2Bundle.spPlashkaEl
			}
		};

		/// <summary>
		/// The lambda returns an empty array rather than null, so a caller that iterates the result
		/// sees zero entries.
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel37 = new MovieClipResource("pack_2/Level37Bundle/mcCharPathLevel37")
		{
			depends = () => new object[] { }
		};

		/// <summary>
		/// Lists some resources that its children already reach, such as
		/// mcParrotLookLeftAndMoveWings through mcParrotMoveToElephant and
		/// InterfaceBundle.mcCandyStarStatic through mcFirstMonkeyStar. The graph therefore has
		/// shared nodes and is not a tree.
		/// </summary>
		public static readonly MovieClipResource mcLevel37 = new MovieClipResource("pack_2/Level37Bundle/mcLevel37")
		{
			depends = () => new object[]
			{
				mcBasketShake,
				mcBasketShakeClick,
				mcParrotMoveToElephant,
				Pack2Bundle.mcFirstMonkeyStay,
				Pack2Bundle.mcFirstMonkeyClick,
				Pack2Bundle.mcFirstMonkeyAlarm,
				Pack2Bundle.mcBallPlay,
				mcBallGoToMonkey,
				mcBallGoToPlace,
				mcBallGoToPlace2,
				mcBallGoToParrot2,
				mcFirstMonkeyShakeWithTree,
				mcBallGoToParrot3,
				mcBallGoToEl,
				mcParrotLookLeftAndMoveWings,
				mcParrotAlarm,
				Pack2Bundle.mcElephantStay,
				mcElephantHitRing,
				mcParrotStayWithEl,
				mcFirstMonkeyStar,
				InterfaceBundle.mcCandyStarStatic
			}
		};

		/// <summary>
		/// Depends only on the common hit-area sprite and does not appear in mcLevel37's list.
		/// </summary>
		public static readonly MovieClipResource mcLevel37HitArea = new MovieClipResource("pack_2/Level37Bundle/mcLevel37HitArea")
		{
			depends = () => new object[] { CommonItemsBundle.spHitArea }
		};
	}
}
