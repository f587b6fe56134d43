/*
 * Declares the movie-clip resources for one level, each built from a path under
 * pack_2/Level33Bundle and given a lambda that lists the other resources it needs. The static
 * constructor creates each resource, attaches its dependency lambda, then stores it in a static
 * readonly field. Dependencies point both to clips of this class and to clips and sprites of
 * CommonItemsBundle, Pack2Bundle and InterfaceBundle, forming a graph rooted at mcLevel33. Because
 * each list is built inside a lambda, the fields it names are read only when that lambda runs, not
 * while this constructor executes.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Holds no instance state; every resource lives in a static field, so all users share the same
    /// resource objects.
    /// </summary>
    public class Level33Bundle : ContentBundle
    {
        /// <summary>
        /// Each field is readonly and assigned once in the static constructor below. Code outside
        /// that constructor only reads them.
        /// </summary>
        public static readonly MovieClipResource mcBallGoPlace;
        public static readonly MovieClipResource mcBallPlayClick;
        public static readonly MovieClipResource mcCannonball33;
        public static readonly MovieClipResource mcElephantJumpToMonkey;
        public static readonly MovieClipResource mcElephantJumpToMonkeyWithCannonBall;
        public static readonly MovieClipResource mcElephantNutCandystar;
        public static readonly MovieClipResource mcElephantNutOpen;
        public static readonly MovieClipResource mcElephantStayWithNut;
        public static readonly MovieClipResource mcFirstMonkeyStayOnCannonBall;
        public static readonly MovieClipResource mcFirstMonkeyStayWithNut;
        public static readonly MovieClipResource mcFirstMonkeyStayWithNut2;
        public static readonly MovieClipResource mcGun33;
        public static readonly MovieClipResource mcGunRotate;
        public static readonly MovieClipResource mcMonkeyGoNuts;
        public static readonly MovieClipResource mcMonkeyGoToCannonBall;
        public static readonly MovieClipResource mcMonkeyGoToGun;
        public static readonly MovieClipResource mcMonkeyJumpToCannonball;
        public static readonly MovieClipResource mcMonkeyOnCannonballGo;
        public static readonly MovieClipResource mcMonkeyRotateGun;
        public static readonly MovieClipResource mcMonkeyStepOnCannonball;
        public static readonly MovieClipResource mcMonkeyWithCannonballStay;
        public static readonly MovieClipResource mcMonkeyWithCannonballStayWithNut;
        public static readonly MovieClipResource mcNutsMovWithTree;
        public static readonly MovieClipResource mctMonkeyStay2;
        public static readonly MovieClipResource mcCharPathLevel33;
        public static readonly MovieClipResource mcLevel33;
        public static readonly MovieClipResource mcLevel33HitArea;

        /// <summary>
        /// C# runs this once, before the first access to any static member of the class. So no
        /// field is observed unassigned by outside code, though a dependency lambda invoked from
        /// inside this constructor could still see later fields as null.
        /// </summary>
        static Level33Bundle()
        {
            // Clips played inside the level use the animations subfolder. The three whole-level
            // clips at the end sit directly under the bundle folder.
            var _mcBallGoPlace = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcBallGoPlace");
            // The resource is configured through a local first and published to the readonly field
            // only after its dependency lambda is attached.
            _mcBallGoPlace.depends = () => new object[] {CommonItemsBundle.spBeachBall, CommonItemsBundle.spSmallRoundShadow};
            mcBallGoPlace = _mcBallGoPlace;

            var _mcBallPlayClick = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcBallPlayClick");
            _mcBallPlayClick.depends = () => new object[] {CommonItemsBundle.spBeachBall};
            mcBallPlayClick = _mcBallPlayClick;

            var _mcCannonball33 = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcCannonball33");
            _mcCannonball33.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball};
            mcCannonball33 = _mcCannonball33;

            var _mcElephantJumpToMonkey = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcElephantJumpToMonkey");
            // mctMonkeyStay2 is not assigned until near the end of this constructor. This works
            // only because the array is built when the lambda runs. An array built eagerly here
            // would capture null in its place.
            _mcElephantJumpToMonkey.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, mctMonkeyStay2, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.spSoundNoise};
            mcElephantJumpToMonkey = _mcElephantJumpToMonkey;

            var _mcElephantJumpToMonkeyWithCannonBall = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcElephantJumpToMonkeyWithCannonBall");
            // This list also names mcFirstMonkeyStayWithNut2, assigned further down. It is the
            // only path from mcLevel33 to that clip, which mcLevel33 does not list directly.
            _mcElephantJumpToMonkeyWithCannonBall.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball, mctMonkeyStay2, Pack2Bundle.spNut, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, mcFirstMonkeyStayWithNut2};
            mcElephantJumpToMonkeyWithCannonBall = _mcElephantJumpToMonkeyWithCannonBall;

            var _mcElephantNutCandystar = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcElephantNutCandystar");
            // This clip and mcLevel33 are the two places in this class that need
            // InterfaceBundle.mcCandyStarStatic. Evaluating either list touches InterfaceBundle
            // and triggers its static initialization if that has not yet happened.
            _mcElephantNutCandystar.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.spNut, Pack2Bundle.spNutHalf, InterfaceBundle.mcCandyStarStatic};
            mcElephantNutCandystar = _mcElephantNutCandystar;

            var _mcElephantNutOpen = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcElephantNutOpen");
            _mcElephantNutOpen.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spNutHalf, Pack2Bundle.spElephantHead, Pack2Bundle.spPlashkaEl};
            mcElephantNutOpen = _mcElephantNutOpen;

            var _mcElephantStayWithNut = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcElephantStayWithNut");
            _mcElephantStayWithNut.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.spNut, Pack2Bundle.spPlashkaEl};
            mcElephantStayWithNut = _mcElephantStayWithNut;

            var _mcFirstMonkeyStayOnCannonBall = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcFirstMonkeyStayOnCannonBall");
            _mcFirstMonkeyStayOnCannonBall.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spPlaskaMonkeyEyes};
            mcFirstMonkeyStayOnCannonBall = _mcFirstMonkeyStayOnCannonBall;

            var _mcFirstMonkeyStayWithNut = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcFirstMonkeyStayWithNut");
            _mcFirstMonkeyStayWithNut.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spNut, Pack2Bundle.spPlaskaMonkeyEyes};
            mcFirstMonkeyStayWithNut = _mcFirstMonkeyStayWithNut;

            // The dependency list is identical to mcFirstMonkeyStayWithNut's, yet it is a separate
            // resource with its own path, so the two are not interchangeable here.
            var _mcFirstMonkeyStayWithNut2 = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcFirstMonkeyStayWithNut2");
            _mcFirstMonkeyStayWithNut2.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spNut, Pack2Bundle.spPlaskaMonkeyEyes};
            mcFirstMonkeyStayWithNut2 = _mcFirstMonkeyStayWithNut2;

            var _mcGun33 = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcGun33");
            // Besides sprites, a list may name clips from other bundles, such as
            // Pack2Bundle.mcGunBarrel, so dependencies can nest across bundles.
            _mcGun33.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriage};
            mcGun33 = _mcGun33;

            var _mcGunRotate = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcGunRotate");
            // mcMonkeyRotateGun is a forward reference, assigned about two dozen lines below.
            // mcLevel33 reaches it only through this clip.
            _mcGunRotate.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spGunRotateDetal, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriage, mcMonkeyRotateGun, Pack2Bundle.mcCannonball};
            mcGunRotate = _mcGunRotate;

            var _mcMonkeyGoNuts = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyGoNuts");
            // The only dependency is a clip from Pack2Bundle. This list names no sprite directly.
            _mcMonkeyGoNuts.depends = () => new object[] {Pack2Bundle.mcMonkeyStepBack};
            mcMonkeyGoNuts = _mcMonkeyGoNuts;

            var _mcMonkeyGoToCannonBall = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyGoToCannonBall");
            // mcMonkeyJumpToCannonball is likewise assigned later and reached from mcLevel33 only
            // through this clip. The list mixes two Pack2Bundle step clips with a clip from this
            // class.
            _mcMonkeyGoToCannonBall.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball, Pack2Bundle.mcMonkeyStep, Pack2Bundle.mcMonkeyStepBack, mcMonkeyJumpToCannonball};
            mcMonkeyGoToCannonBall = _mcMonkeyGoToCannonBall;

            var _mcMonkeyGoToGun = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyGoToGun");
            _mcMonkeyGoToGun.depends = () => new object[] {Pack2Bundle.mcMonkeyStep};
            mcMonkeyGoToGun = _mcMonkeyGoToGun;

            var _mcMonkeyJumpToCannonball = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyJumpToCannonball");
            _mcMonkeyJumpToCannonball.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead};
            mcMonkeyJumpToCannonball = _mcMonkeyJumpToCannonball;

            var _mcMonkeyOnCannonballGo = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyOnCannonballGo");
            // mcMonkeyStepOnCannonball, the only entry, is assigned a few lines below. This is
            // another forward reference that relies on the lambda running after the constructor
            // finishes.
            _mcMonkeyOnCannonballGo.depends = () => new object[] {mcMonkeyStepOnCannonball};
            mcMonkeyOnCannonballGo = _mcMonkeyOnCannonballGo;

            var _mcMonkeyRotateGun = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyRotateGun");
            _mcMonkeyRotateGun.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead};
            mcMonkeyRotateGun = _mcMonkeyRotateGun;

            var _mcMonkeyStepOnCannonball = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyStepOnCannonball");
            _mcMonkeyStepOnCannonball.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyHead};
            mcMonkeyStepOnCannonball = _mcMonkeyStepOnCannonball;

            var _mcMonkeyWithCannonballStay = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyWithCannonballStay");
            // Here the referenced clip, mcFirstMonkeyStayOnCannonBall, is already assigned above,
            // so this entry would be non-null even if read during construction.
            _mcMonkeyWithCannonballStay.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball, mcFirstMonkeyStayOnCannonBall};
            mcMonkeyWithCannonballStay = _mcMonkeyWithCannonballStay;

            var _mcMonkeyWithCannonballStayWithNut = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcMonkeyWithCannonballStayWithNut");
            // This list differs from the previous one only by adding Pack2Bundle.spNut.
            _mcMonkeyWithCannonballStayWithNut.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball, mcFirstMonkeyStayOnCannonBall, Pack2Bundle.spNut};
            mcMonkeyWithCannonballStayWithNut = _mcMonkeyWithCannonballStayWithNut;

            var _mcNutsMovWithTree = new MovieClipResource(@"pack_2/Level33Bundle/animations/mcNutsMovWithTree");
            // The same Pack2Bundle.mcNatClick also appears directly in mcLevel33's list, so it is
            // reachable from the root by two routes.
            _mcNutsMovWithTree.depends = () => new object[] {Pack2Bundle.mcNatClick};
            mcNutsMovWithTree = _mcNutsMovWithTree;

            // This is assigned last among the animation clips although mcElephantJumpToMonkey and
            // mcElephantJumpToMonkeyWithCannonBall name it earlier. Moving this block would not
            // change their lists, because those lists are built lazily.
            var _mctMonkeyStay2 = new MovieClipResource(@"pack_2/Level33Bundle/animations/mctMonkeyStay2");
            _mctMonkeyStay2.depends = () => new object[] {CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spPlaskaMonkeyEyes};
            mctMonkeyStay2 = _mctMonkeyStay2;

            // An empty array means this clip declares no dependencies. Neither this clip nor the
            // hit-area clip appears in mcLevel33's list, and no other list in this class names
            // them.
            var _mcCharPathLevel33 = new MovieClipResource(@"pack_2/Level33Bundle/mcCharPathLevel33");
            _mcCharPathLevel33.depends = () => new object[] { };
            mcCharPathLevel33 = _mcCharPathLevel33;

            var _mcLevel33 = new MovieClipResource(@"pack_2/Level33Bundle/mcLevel33");
            // The root list has 25 entries: 19 clips from this class and 6 from other bundles. The
            // six clips of this class it leaves out (mcFirstMonkeyStayOnCannonBall,
            // mcFirstMonkeyStayWithNut2, mcMonkeyJumpToCannonball, mcMonkeyRotateGun,
            // mcMonkeyStepOnCannonball and mctMonkeyStay2) are each reachable through one of the
            // listed clips. Adding a new level clip means naming it here or in a list that is
            // reachable from here.
            _mcLevel33.depends = () => new object[] {Pack2Bundle.mcNatClick, Pack2Bundle.mcFirstMonkeyClick, Pack2Bundle.mcBallPlay, mcBallPlayClick, mcBallGoPlace, mcGunRotate, mcGun33, mcCannonball33, mcMonkeyGoToCannonBall, mcMonkeyGoNuts, Pack2Bundle.mcElephantStay, mcElephantStayWithNut, mcElephantNutCandystar, mcElephantNutOpen, mcElephantJumpToMonkey, mcElephantJumpToMonkeyWithCannonBall, Pack2Bundle.mcFirstMonkeyStay, mcFirstMonkeyStayWithNut, mcMonkeyOnCannonballGo, mcMonkeyWithCannonballStay, mcMonkeyGoToGun, mcNutsMovWithTree, Pack2Bundle.mcFirstMonkeyAlarm, mcMonkeyWithCannonballStayWithNut, InterfaceBundle.mcCandyStarStatic};
            mcLevel33 = _mcLevel33;

            var _mcLevel33HitArea = new MovieClipResource(@"pack_2/Level33Bundle/mcLevel33HitArea");
            // The hit-area clip depends only on the shared CommonItemsBundle.spHitArea sprite and
            // on no clip of this class.
            _mcLevel33HitArea.depends = () => new object[] {CommonItemsBundle.spHitArea};
            mcLevel33HitArea = _mcLevel33HitArea;
        }
    }
}
