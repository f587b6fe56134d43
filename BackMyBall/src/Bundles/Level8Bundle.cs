
/*
 * Declares the level-eight movie clip resources as static read-only fields of a content bundle.
 * Each field names an asset path and a lambda that builds its dependency list. Simple clips list
 * sprites from Pack1Bundle and CommonItemsBundle, and composite clips also list other clips from
 * this class. mcLevel8 sits at the top and names most of them directly. No array is built and no
 * other bundle's statics are touched until a caller invokes a lambda, so a field may refer to one
 * declared further down.
 */
using ActionLib;

using ActionLib.Engine.Resources;
namespace BackMyBall.Bundles{
//======================================================================
	// Movie Clips:
	public class Level8Bundle : ContentBundle {
		// Static Members
        public static readonly MovieClipResource mcBackWall = new MovieClipResource("pack_1/Level8Bundle/animations/mcBackWall")
		    { depends =  () => new object[] {  Pack1Bundle.spWallBack, mcDoorsBack, } };
        /// <summary>
        /// Static fields initialise in textual order, so mcBackWall above could not hold
        /// mcDoorsBack directly. Its lambda reads the field only when called, after the class's
        /// static initialisers have run. The same holds for mcDogFallDown, which names
        /// mcSitDogMakeNoise declared below it. Each call allocates a new array.
        /// </summary>
        public static readonly MovieClipResource mcBigWheelMove = new MovieClipResource("pack_1/Level8Bundle/animations/mcBigWheelMove")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBikeWheel, } };
        /// <summary>
        /// mcBigWheelRotate lists only the wheel sprite, while mcBigWheelMove above adds the round
        /// shadow. The ride and juggling clips list this rotating clip instead of the wheel sprite
        /// itself.
        /// </summary>
        public static readonly MovieClipResource mcBigWheelRotate = new MovieClipResource("pack_1/Level8Bundle/animations/mcBigWheelRotate")
		    { depends =  () => new object[] {  Pack1Bundle.spBikeWheel, } };
        /// <summary>
        /// mcBike names the frame, both wheel sprites and the shadow. mcDogFallDown,
        /// mcDogMakeNoiseOnTheBicycle and mcDogOnBycicle repeat those same four sprites next to
        /// their dog clip.
        /// </summary>
        public static readonly MovieClipResource mcBike = new MovieClipResource("pack_1/Level8Bundle/animations/mcBike")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBikeWheel, Pack1Bundle.spRama, Pack1Bundle.spSmallWheel, } };
        public static readonly MovieClipResource mcCovpak = new MovieClipResource("pack_1/Level8Bundle/animations/mcCovpak")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCovpak, } };
        public static readonly MovieClipResource mcCubeClickAnimation = new MovieClipResource("pack_1/Level8Bundle/animations/mcCubeClickAnimation")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCube, } };
        /// <summary>
        /// mcCubeMove has exactly the same list as mcCubeClickAnimation, so only the path string
        /// tells the two apart.
        /// </summary>
        public static readonly MovieClipResource mcCubeMove = new MovieClipResource("pack_1/Level8Bundle/animations/mcCubeMove")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCube, } };
        /// <summary>
        /// mcDog is the base dog built from five body sprites. mcDogStaticBike adds only the
        /// closed-eyes sprite. mcSitDogMakeNoise and mcDogMakeNoiseBike swap the head sprite for
        /// Pack1Bundle.mcDogHeadLay.
        /// </summary>
        public static readonly MovieClipResource mcDog = new MovieClipResource("pack_1/Level8Bundle/animations/mcDog")
		    { depends =  () => new object[] {  Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, } };
        /// <summary>
        /// mcDogFallDown nests two clips of this class, mcDog and mcSitDogMakeNoise. Anything
        /// walking its list reaches them and, through their own lambdas, their sprites. The second
        /// of these is declared later in the class, which works only because the list is deferred.
        /// </summary>
        public static readonly MovieClipResource mcDogFallDown = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogFallDown")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spRama, Pack1Bundle.spBikeWheel, Pack1Bundle.spSmallWheel, mcDog, Pack1Bundle.spCovpak, mcSitDogMakeNoise, } };
        public static readonly MovieClipResource mcDogMakeNoiseBike = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogMakeNoiseBike")
		    { depends =  () => new object[] {  Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.mcDogHeadLay, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, } };
        public static readonly MovieClipResource mcDogMakeNoiseOnTheBicycle = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogMakeNoiseOnTheBicycle")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBikeWheel, Pack1Bundle.spRama, Pack1Bundle.spSmallWheel, mcDogMakeNoiseBike, } };
        /// <summary>
        /// Every entry here comes from Pack1Bundle and carries the mc prefix, with no sp-prefixed
        /// sprite. The only other field like that is mcLevel8.
        /// </summary>
        public static readonly MovieClipResource mcDogMoveToBike = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogMoveToBike")
		    { depends =  () => new object[] {  Pack1Bundle.mcDogMakeSteps, Pack1Bundle.mcDogJump, } };
        public static readonly MovieClipResource mcDogOnBycicle = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogOnBycicle")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spBikeWheel, Pack1Bundle.spRama, Pack1Bundle.spSmallWheel, mcDogStaticBike, } };
        public static readonly MovieClipResource mcDogRideToTheDoor = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogRideToTheDoor")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, mcBigWheelRotate, Pack1Bundle.spRama, mcSmallWheel2An, mcDog, Pack1Bundle.spCovpak, } };
        /// <summary>
        /// This has exactly the same list as mcDogRideToTheDoor. Both reuse mcBigWheelRotate,
        /// mcSmallWheel2An and mcDog from this class.
        /// </summary>
        public static readonly MovieClipResource mcDogRideToTheDoorTrue = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogRideToTheDoorTrue")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, mcBigWheelRotate, Pack1Bundle.spRama, mcSmallWheel2An, mcDog, Pack1Bundle.spCovpak, } };
        /// <summary>
        /// The bonus-star ride uses the alternate dog sprites ending in 2 and the plain wheel
        /// sprite, not the rotating wheel clip.
        /// </summary>
        public static readonly MovieClipResource mcDogRidewithBonusStar = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogRidewithBonusStar")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody2, Pack1Bundle.spBikeWheel, Pack1Bundle.spDogTail2, Pack1Bundle.spDogLeg2, Pack1Bundle.spCovpak, Pack1Bundle.spDogHead2, Pack1Bundle.spDogPupuls, } };
        /// <summary>
        /// This matches the bonus-star ride except that it adds InterfaceBundle.mcCandyStarStatic,
        /// so invoking this lambda also touches a third bundle. Entry order varies between clips;
        /// here spDogHead2 comes first.
        /// </summary>
        public static readonly MovieClipResource mcDogRidewithCandyStar = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogRidewithCandyStar")
		    { depends =  () => new object[] {  Pack1Bundle.spDogHead2, CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spDogBody2, Pack1Bundle.spBikeWheel, Pack1Bundle.spDogTail2, Pack1Bundle.spDogLeg2, InterfaceBundle.mcCandyStarStatic, Pack1Bundle.spCovpak, Pack1Bundle.spDogPupuls, } };
        public static readonly MovieClipResource mcDogStaticBike = new MovieClipResource("pack_1/Level8Bundle/animations/mcDogStaticBike")
		    { depends =  () => new object[] {  Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, Pack1Bundle.spClosedEyes, } };
        /// <summary>
        /// mcDog_juggles mixes the alternate dog sprites with the mcBigWheelRotate clip from this
        /// class.
        /// </summary>
        public static readonly MovieClipResource mcDog_juggles = new MovieClipResource("pack_1/Level8Bundle/animations/mcDog_juggles")
		    { depends =  () => new object[] {  Pack1Bundle.spDogBody2, mcBigWheelRotate, Pack1Bundle.spDogTail2, Pack1Bundle.spDogLeg2, Pack1Bundle.spCovpak, Pack1Bundle.spDogHead2, Pack1Bundle.spDogPupuls, } };
        public static readonly MovieClipResource mcDoorClose = new MovieClipResource("pack_1/Level8Bundle/animations/mcDoorClose")
		    { depends =  () => new object[] {  Pack1Bundle.spDoorClose, } };
        /// <summary>
        /// mcDoorOpen and mcDoorClose each name a single, different door sprite from Pack1Bundle.
        /// </summary>
        public static readonly MovieClipResource mcDoorOpen = new MovieClipResource("pack_1/Level8Bundle/animations/mcDoorOpen")
		    { depends =  () => new object[] {  Pack1Bundle.spClosedDoor, } };
        public static readonly MovieClipResource mcDoorsBack = new MovieClipResource("pack_1/Level8Bundle/animations/mcDoorsBack")
		    { depends =  () => new object[] {  Pack1Bundle.spForDoorsBack1, Pack1Bundle.spForDoorsBack2, } };
        public static readonly MovieClipResource mcDropdown = new MovieClipResource("pack_1/Level8Bundle/animations/mcDropdown")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spPuddle, Pack1Bundle.spDrop, } };
        public static readonly MovieClipResource mcHatDissapierred = new MovieClipResource("pack_1/Level8Bundle/animations/mcHatDissapierred")
		    { depends =  () => new object[] {  Pack1Bundle.spCovpak, CommonItemsBundle.mcSmoke, } };
        /// <summary>
        /// mcKartuna lists twelve Pack1Bundle sprites, among them the bike and dog parts, and is
        /// itself nested in mcPicture. That puts all twelve one level below mcPicture.
        /// </summary>
        public static readonly MovieClipResource mcKartuna = new MovieClipResource("pack_1/Level8Bundle/animations/mcKartuna")
		    { depends =  () => new object[] {  Pack1Bundle.spShadowPic, Pack1Bundle.spPicture, Pack1Bundle.spDiePictureL1, Pack1Bundle.spBikeWheel, Pack1Bundle.spRama, Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.spDogHead, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, Pack1Bundle.spCovpak, Pack1Bundle.spSmallWheel, } };
        public static readonly MovieClipResource mcOilClickAnimation = new MovieClipResource("pack_1/Level8Bundle/animations/mcOilClickAnimation")
		    { depends =  () => new object[] {  Pack1Bundle.spOil, } };
        public static readonly MovieClipResource mcOilMove = new MovieClipResource("pack_1/Level8Bundle/animations/mcOilMove")
		    { depends =  () => new object[] {  Pack1Bundle.spOil, } };
        public static readonly MovieClipResource mcPicture = new MovieClipResource("pack_1/Level8Bundle/animations/mcPicture")
		    { depends =  () => new object[] {  Pack1Bundle.spLace3, mcKartuna, Pack1Bundle.spCvyah, } };
        public static readonly MovieClipResource mcRama = new MovieClipResource("pack_1/Level8Bundle/animations/mcRama")
		    { depends =  () => new object[] {  Pack1Bundle.spRama, } };
        public static readonly MovieClipResource mcRamaMoveToRightPlace = new MovieClipResource("pack_1/Level8Bundle/animations/mcRamaMoveToRightPlace")
		    { depends =  () => new object[] {  CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spRama, Pack1Bundle.spCovpak, } };
        public static readonly MovieClipResource mcSitDogMakeNoise = new MovieClipResource("pack_1/Level8Bundle/animations/mcSitDogMakeNoise")
		    { depends =  () => new object[] {  Pack1Bundle.spDogBody, Pack1Bundle.spDogTail, Pack1Bundle.mcDogHeadLay, Pack1Bundle.spDogPupuls, Pack1Bundle.spDogLeg, } };
        public static readonly MovieClipResource mcSmallWheel2An = new MovieClipResource("pack_1/Level8Bundle/animations/mcSmallWheel2An")
		    { depends =  () => new object[] {  Pack1Bundle.spSmallWheel, } };
        public static readonly MovieClipResource mcSmallWheelMove = new MovieClipResource("pack_1/Level8Bundle/animations/mcSmallWheelMove")
		    { depends =  () => new object[] {  Pack1Bundle.spSmallWheel, CommonItemsBundle.spSmallRoundShadow, } };
        /// <summary>
        /// mcCharPathLevel8 sits outside the animations folder, and its lambda returns an empty
        /// array, so a walker finds nothing to follow from it.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel8 = new MovieClipResource("pack_1/Level8Bundle/mcCharPathLevel8")
		    { depends =  () => new object[] {  } };
        /// <summary>
        /// mcLevel8 names 29 entries, none with the sp prefix. Clips such as mcDog, mcDoorsBack,
        /// mcKartuna and mcSmallWheel2An are reached only through the composites that nest them.
        /// InterfaceBundle.mcCandyStarStatic appears both directly and inside
        /// mcDogRidewithCandyStar, so a walker covering both paths meets it twice.
        /// </summary>
        public static readonly MovieClipResource mcLevel8 = new MovieClipResource("pack_1/Level8Bundle/mcLevel8")
		    { depends =  () => new object[] {  mcCovpak, Pack1Bundle.mcDoubleShelf, mcSmallWheelMove, mcBigWheelMove, mcRamaMoveToRightPlace, mcRama, mcCubeClickAnimation, mcCubeMove, mcBike, mcDogFallDown, mcDogMoveToBike, Pack1Bundle.mcDogStatic, Pack1Bundle.mcDogMakeNoise, mcDogMakeNoiseOnTheBicycle, mcDogOnBycicle, mcDogMakeNoiseBike, mcPicture, mcDropdown, mcOilClickAnimation, mcOilMove, mcHatDissapierred, mcDogRideToTheDoor, mcDogRidewithBonusStar, InterfaceBundle.mcCandyStarStatic, mcDoorOpen, mcDoorClose, mcDogRideToTheDoorTrue, mcDogRidewithCandyStar, mcBackWall, } };
        /// <summary>
        /// The hit-area clip depends on one sprite from CommonItemsBundle. Like mcLevel8 and
        /// mcCharPathLevel8, it lives at the bundle's root path rather than under animations.
        /// </summary>
        public static readonly MovieClipResource mcLevel8HitArea = new MovieClipResource("pack_1/Level8Bundle/mcLevel8HitArea")
		    { depends =  () => new object[] {  CommonItemsBundle.spHitArea, } };
//================ Construction and Disposal ================
		public Level8Bundle()
		{
		}
	}
}
