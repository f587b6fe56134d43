/*
 * Declares the movie clip resources for level 32 as static readonly fields and builds them once in
 * the static constructor, each from a path under pack_2/Level32Bundle. Each resource gets a
 * depends lambda that returns the other resources named for it. Some of these are in this class
 * and others are in Pack2Bundle, CommonItemsBundle or InterfaceBundle. The level clip mcLevel32
 * sits at the top of this graph, the swing composites sit in the middle, and the three swing
 * detail clips sit near the bottom.
 */
namespace BackMyBall.Bundles
{
	using ActionLib.Engine.Resources;
	
	
	/// <summary>
	/// The resources are exposed only as static readonly fields, so code outside the static
	/// constructor cannot reassign them.
	/// </summary>
	public class Level32Bundle : ContentBundle
	{
        /// <summary>
        /// This instance constructor does nothing; C# runs the static constructor below before the
        /// first instance is created or any static field is read, so every field is already set by
        /// then.
        /// </summary>
        public Level32Bundle()
        {
        }

		/// <summary>
		/// Resource:"mcLevel32".
		/// </summary>
		public static readonly MovieClipResource mcLevel32;

		/// <summary>
		/// Resource:"mcBatutClick".
		/// </summary>
		public static readonly MovieClipResource mcBatutClick;

		/// <summary>
		/// Resource:"mcBatut".
		/// </summary>
		public static readonly MovieClipResource mcBatut;

		/// <summary>
		/// Resource:"mcLevel32HitArea".
		/// </summary>
		public static readonly MovieClipResource mcLevel32HitArea;

		/// <summary>
		/// Resource:"mcBirdFlyToTheSwing".
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyToTheSwing;

		/// <summary>
		/// Resource:"mcBirdFlyToTheSwingMonstrik".
		/// </summary>
		public static readonly MovieClipResource mcBirdFlyToTheSwingMonstrik;

		/// <summary>
		/// Resource:"mcBotClick".
		/// </summary>
		public static readonly MovieClipResource mcBotClick;

		/// <summary>
		/// Resource:"mcBotCrash".
		/// </summary>
		public static readonly MovieClipResource mcBotCrash;

		/// <summary>
		/// Resource:"mcCharPathLevel32".
		/// </summary>
		public static readonly MovieClipResource mcCharPathLevel32;

		/// <summary>
		/// Resource:"mcMonstrykFly32".
		/// </summary>
		public static readonly MovieClipResource mcMonstrykFly32;

		/// <summary>
		/// Resource:"mcShipShotOnBatut".
		/// </summary>
		public static readonly MovieClipResource mcShipShotOnBatut;

		/// <summary>
		/// Resource:"mcShipShotSlip".
		/// </summary>
		public static readonly MovieClipResource mcShipShotSlip;

		/// <summary>
		/// Resource:"mcSwingDetail1".
		/// </summary>
		public static readonly MovieClipResource mcSwingDetail1;

		/// <summary>
		/// Resource:"mcSwingDetail2".
		/// </summary>
		public static readonly MovieClipResource mcSwingDetail2;

		/// <summary>
		/// Resource:"mcSwingDetail3".
		/// </summary>
		public static readonly MovieClipResource mcSwingDetail3;

		/// <summary>
		/// Resource:"mcSwings".
		/// </summary>
		public static readonly MovieClipResource mcSwings;

		/// <summary>
		/// Resource:"mcSwingWithBirdAndStranger".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithBirdAndStranger;

		/// <summary>
		/// Resource:"mcSwingWithBirdAndStrangerAlarm".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithBirdAndStrangerAlarm;

		/// <summary>
		/// Resource:"mcSwingWithCannonballAndStranger".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithCannonballAndStranger;

		/// <summary>
		/// Resource:"mcSwingWithMonstrikAndStranger".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithMonstrikAndStranger;

		/// <summary>
		/// Resource:"mcSwingWithMonstrikAndStranger2".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithMonstrikAndStranger2;

		/// <summary>
		/// Resource:"mcSwingWithMonstrikAndStrangerAndBird".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithMonstrikAndStrangerAndBird;

		/// <summary>
		/// Resource:"mcSwingWithMonstrikAndStrangerStatic".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithMonstrikAndStrangerStatic;

		/// <summary>
		/// Resource:"mcSwingWithStrangerClick".
		/// </summary>
		public static readonly MovieClipResource mcSwingWithStrangerClick;
		/// <summary>
		/// Because each depends is a lambda, the fields it names are read only when the lambda is
		/// called, not here. Assignment order inside this constructor therefore matters only if
		/// something calls depends before the constructor finishes. Reading a field of Pack2Bundle,
		/// CommonItemsBundle or InterfaceBundle inside a lambda triggers that class's static
		/// initialization at call time.
		/// </summary>
		static Level32Bundle()
		{
			// mcBatut and mcBatutClick return the same two dependencies, the small round shadow
			// and Pack2Bundle.mcBatutP, and differ only in their path.
			mcBatut = new MovieClipResource("pack_2/Level32Bundle/animations/mcBatut") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Pack2Bundle.mcBatutP} };
			mcBatutClick = new MovieClipResource("pack_2/Level32Bundle/animations/mcBatutClick") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Pack2Bundle.mcBatutP} };
			// Returns only the single flying bird clip from Pack2Bundle.
			mcBirdFlyToTheSwing = new MovieClipResource("pack_2/Level32Bundle/animations/mcBirdFlyToTheSwing") { depends = () => new object[]{
						Pack2Bundle.mcBirdFlyRight} };
			// Unlike mcBirdFlyToTheSwing, this one also lists the wing, body and beak parts
			// alongside mcBirdFlyRight, five entries in all.
			mcBirdFlyToTheSwingMonstrik = new MovieClipResource("pack_2/Level32Bundle/animations/mcBirdFlyToTheSwingMonstrik") { depends = () => new object[]{
						Pack2Bundle.spLeftRedWing, 
						Pack2Bundle.spBrownBirdBody, 
						Pack2Bundle.spRightRedWing, 
						Pack2Bundle.mcBirdBeak, 
						Pack2Bundle.mcBirdFlyRight} };
			// Shares the shadow and Pack2Bundle.mcBot with mcBotCrash; the crash variant adds
			// InterfaceBundle.mcCandyStarStatic as a third entry.
			mcBotClick = new MovieClipResource("pack_2/Level32Bundle/animations/mcBotClick") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Pack2Bundle.mcBot} };
			mcBotCrash = new MovieClipResource("pack_2/Level32Bundle/animations/mcBotCrash") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Pack2Bundle.mcBot, 
						InterfaceBundle.mcCandyStarStatic} };
			// The only dependency is the right-facing standing monster clip, which mcLevel32 also
			// lists directly.
			mcMonstrykFly32 = new MovieClipResource("pack_2/Level32Bundle/animations/mcMonstrykFly32") { depends = () => new object[]{
						Pack2Bundle.mcMonstricStayRight} };
			// mcShipShotOnBatut and mcShipShotSlip name the same four resources in the same order:
			// ship, smoke, cannonball and shadow.
			mcShipShotOnBatut = new MovieClipResource("pack_2/Level32Bundle/animations/mcShipShotOnBatut") { depends = () => new object[]{
						Pack2Bundle.spShip, 
						CommonItemsBundle.mcSmoke, 
						Pack2Bundle.mcCannonball, 
						CommonItemsBundle.spSmallRoundShadow} };
			mcShipShotSlip = new MovieClipResource("pack_2/Level32Bundle/animations/mcShipShotSlip") { depends = () => new object[]{
						Pack2Bundle.spShip, 
						CommonItemsBundle.mcSmoke, 
						Pack2Bundle.mcCannonball, 
						CommonItemsBundle.spSmallRoundShadow} };
			// The three swing detail clips are themselves Level32Bundle resources, so a swing
			// composite that names them reaches Pack2Bundle sprites through two levels. For
			// example, mcSwings leads to mcSwingDetail2, which leads to spSwingDetail3 and
			// spOrangPoint.
			mcSwingDetail1 = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingDetail1") { depends = () => new object[]{
						Pack2Bundle.spSwingDetail1, 
						Pack2Bundle.spSwingDetail2L} };
			mcSwingDetail2 = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingDetail2") { depends = () => new object[]{
						Pack2Bundle.spSwingDetail3, 
						Pack2Bundle.spOrangPoint} };
			// spSwingDetail3 is also reached through mcSwingDetail2, so a composite naming both
			// detail clips reaches it twice.
			mcSwingDetail3 = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingDetail3") { depends = () => new object[]{
						Pack2Bundle.spSwingDetail3} };
			// Every mcSwingWith… composite starts with the same four entries: the shadow and
			// detail clips 3, 1 and 2. The remaining entries pick the characters, here
			// mcStrangerStay and mcBirdStay.
			mcSwingWithBirdAndStranger = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithBirdAndStranger") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcBirdStay} };
			// Same as mcSwingWithBirdAndStranger except that mcStrangerAlarm takes the place of
			// mcStrangerStay.
			mcSwingWithBirdAndStrangerAlarm = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithBirdAndStrangerAlarm") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerAlarm, 
						Pack2Bundle.mcBirdStay} };
			// A cannonball takes the bird's place, so this composite shares mcCannonball with the
			// two ship shot clips.
			mcSwingWithCannonballAndStranger = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithCannonballAndStranger") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcCannonball} };
			// This composite and mcSwingWithMonstrikAndStrangerStatic below return identical
			// six-entry lists; only their paths differ.
			mcSwingWithMonstrikAndStranger = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithMonstrikAndStranger") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcMonstricStayRight} };
			// Differs from mcSwingWithMonstrikAndStranger only in its last entry, which is
			// mcMonstricAlarm instead of mcMonstricStayRight.
			mcSwingWithMonstrikAndStranger2 = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithMonstrikAndStranger2") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcMonstricAlarm} };
			// The largest composite, with seven entries: the four shared swing entries plus the
			// stranger, monster and bird.
			mcSwingWithMonstrikAndStrangerAndBird = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithMonstrikAndStrangerAndBird") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcMonstricStayRight, 
						Pack2Bundle.mcBirdStay} };
			mcSwingWithMonstrikAndStrangerStatic = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithMonstrikAndStrangerStatic") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay, 
						Pack2Bundle.mcMonstricStayRight} };
			// Has the four shared swing entries plus only mcStrangerStay, with no second
			// character.
			mcSwingWithStrangerClick = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwingWithStrangerClick") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2, 
						Pack2Bundle.mcStrangerStay} };
			// Ends with the four shared swing entries and no character, so it is the base set that
			// each mcSwingWith… list extends.
			mcSwings = new MovieClipResource("pack_2/Level32Bundle/animations/mcSwings") { depends = () => new object[]{
						CommonItemsBundle.spSmallRoundShadow, 
						Level32Bundle.mcSwingDetail3, 
						Level32Bundle.mcSwingDetail1, 
						Level32Bundle.mcSwingDetail2} };
			// This clip and mcLevel32 sit directly under pack_2/Level32Bundle rather than its
			// animations folder. Its depends lambda returns an empty array.
			mcCharPathLevel32 = new MovieClipResource("pack_2/Level32Bundle/mcCharPathLevel32") { depends = () => new object[]{
			} };
			// Lists 27 entries, mixing this bundle's clips with Pack2Bundle and InterfaceBundle
			// ones. Some, such as mcCandyStarStatic and mcStrangerStay, are also reachable through
			// other entries; mcCandyStarStatic, for instance, comes again through mcBotCrash.
			// mcSwingDetail1, mcSwingDetail2, mcSwingDetail3 and mcCharPathLevel32 are not listed
			// here, though the detail clips are reached through the swing composites.
			mcLevel32 = new MovieClipResource("pack_2/Level32Bundle/mcLevel32") { depends = () => new object[]{
						Level32Bundle.mcBotCrash, 
						InterfaceBundle.mcCandyStarStatic, 
						Level32Bundle.mcBotClick, 
						Pack2Bundle.mcMonstricStayRight, 
						Level32Bundle.mcSwings, 
						Level32Bundle.mcSwingWithBirdAndStranger, 
						Level32Bundle.mcSwingWithMonstrikAndStranger, 
						Level32Bundle.mcSwingWithMonstrikAndStranger2, 
						Level32Bundle.mcSwingWithMonstrikAndStrangerAndBird, 
						Level32Bundle.mcSwingWithBirdAndStrangerAlarm, 
						Pack2Bundle.mcStrangerAlarm, 
						Pack2Bundle.mcStrangerStay, 
						Level32Bundle.mcSwingWithStrangerClick, 
						Level32Bundle.mcSwingWithCannonballAndStranger, 
						Level32Bundle.mcBatut, 
						Level32Bundle.mcBatutClick, 
						Pack2Bundle.mcBirdJumpWithTree, 
						Pack2Bundle.mcBirdStay, 
						Level32Bundle.mcBirdFlyToTheSwing, 
						Level32Bundle.mcBirdFlyToTheSwingMonstrik, 
						Level32Bundle.mcShipShotOnBatut, 
						Level32Bundle.mcShipShotSlip, 
						Pack2Bundle.mcShipDisappears, 
						Level32Bundle.mcMonstrykFly32, 
						Pack2Bundle.mcMonstricAlarm, 
						Pack2Bundle.mcBirdFlyAlarm, 
						Level32Bundle.mcSwingWithMonstrikAndStrangerStatic} };
			// Depends only on the shared CommonItemsBundle.spHitArea sprite, and mcLevel32 does
			// not list it.
			mcLevel32HitArea = new MovieClipResource("pack_2/Level32Bundle/mcLevel32HitArea") { depends = () => new object[]{
						CommonItemsBundle.spHitArea} };
		}
	}
}
