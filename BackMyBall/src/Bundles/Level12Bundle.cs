/*
 * Declares level 12's content as movie-clip resources that the static constructor creates, each
 * with a path under pack_1/Level12Bundle and a lambda naming its dependencies. Several lambdas
 * name clips that are assigned further down in the constructor. They still work because a lambda
 * reads the fields only when depends is invoked, after the constructor has finished. mcLevel12 is
 * the root of the dependency graph. mcCharPathLevel12 and mcLevel12HitArea are separate clips at
 * the same folder level.
 */
using Microsoft.Xna.Framework;

using ActionLib.Engine;
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// A holder of static resource fields with no instance state, shaped like the other level
    /// bundles.
    /// </summary>
    public class Level12Bundle : ContentBundle
    {
        /// <summary>
        /// Each field is assigned exactly once in the static constructor below. Every path but the
        /// last three lies under the animations folder.
        /// </summary>
        public static readonly MovieClipResource mcBallDownPosClick;
        public static readonly MovieClipResource mcBallFall;
        public static readonly MovieClipResource mcBallMoveDown;
        public static readonly MovieClipResource mcBallUpPosClick;
        public static readonly MovieClipResource mcBonusStarL12;
        public static readonly MovieClipResource mcCloseSafe;
        public static readonly MovieClipResource mcDiscoball;
        public static readonly MovieClipResource mcKeyFromSafe;
        public static readonly MovieClipResource mcLazerDirectToMirror;
        public static readonly MovieClipResource mcLazerReflectFromTheMirror;
        public static readonly MovieClipResource mcLazerRightPosition;
        public static readonly MovieClipResource mcLazerStartState;
        public static readonly MovieClipResource mcLazerTriangle;
        public static readonly MovieClipResource mcMirrorFace;
        public static readonly MovieClipResource mcMirrorMakeRotation;
        public static readonly MovieClipResource mcMirrorMakeRotationBack;
        public static readonly MovieClipResource mcNail;
        public static readonly MovieClipResource mcOpenSafe;
        public static readonly MovieClipResource mcStovb2;
        public static readonly MovieClipResource mcCharPathLevel12;
        public static readonly MovieClipResource mcLevel12;
        public static readonly MovieClipResource mcLevel12HitArea;

        /// <summary>
        /// Clip creation order does not follow the dependency graph. For example,
        /// mcBallDownPosClick names mcDiscoball, which is assigned later, and mcKeyFromSafe names
        /// mcNail, which is assigned later still. Turning these lambdas into eager arrays would
        /// store null for those entries.
        /// </summary>
        static Level12Bundle()
        {
            // mcDiscoball is still null when this line runs, but it has been assigned by the time
            // the lambda is invoked after the constructor.
            mcBallDownPosClick = new MovieClipResource("pack_1/Level12Bundle/animations/mcBallDownPosClick")
            {
                depends = () => new object[] { CommonItemsBundle.spBlackLongString, mcDiscoball }
            };
            // Same pair as the click clips, the long string and the disco ball clip that is
            // assigned later.
            mcBallFall = new MovieClipResource("pack_1/Level12Bundle/animations/mcBallFall")
            {
                depends = () => new object[] { CommonItemsBundle.spBlackLongString, mcDiscoball }
            };
            // Unlike the other ball clips, this one lists no disco ball. Instead it names safe,
            // shadow, string and spKrut sprites.
            mcBallMoveDown = new MovieClipResource("pack_1/Level12Bundle/animations/mcBallMoveDown")
            {
                depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spRectangularShadow, Pack1Bundle.spSafeOvpen, CommonItemsBundle.spBlackLongString, Pack1Bundle.spKrut }
            };
            mcBallUpPosClick = new MovieClipResource("pack_1/Level12Bundle/animations/mcBallUpPosClick")
            {
                depends = () => new object[] { CommonItemsBundle.spBlackLongString, mcDiscoball }
            };
            // The bonus star depends only on InterfaceBundle's static candy star, which mcLevel12
            // also lists directly.
            mcBonusStarL12 = new MovieClipResource("pack_1/Level12Bundle/animations/mcBonusStarL12")
            {
                depends = () => new object[] { InterfaceBundle.mcCandyStarStatic }
            };
            // The closed safe lists spSafe and the string. mcOpenSafe adds spKeyBack.
            mcCloseSafe = new MovieClipResource("pack_1/Level12Bundle/animations/mcCloseSafe")
            {
                depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spRectangularShadow, Pack1Bundle.spSafe, CommonItemsBundle.spBlackLongString }
            };
            // Wraps the single disco ball sprite. mcLevel12 reaches this clip only through the
            // three ball clips that list it.
            mcDiscoball = new MovieClipResource("pack_1/Level12Bundle/animations/mcDiscoball")
            {
                depends = () => new object[] { Pack1Bundle.spDiscoball }
            };
            // mcNail is assigned later in this constructor and is also listed directly by
            // mcLevel12, so the nail appears twice in the graph.
            mcKeyFromSafe = new MovieClipResource("pack_1/Level12Bundle/animations/mcKeyFromSafe")
            {
                depends = () => new object[] { Pack1Bundle.spKeyFromSafe, mcNail, Pack1Bundle.spKeyBack }
            };
            // The three lazer clips that follow share one part set: shadow, ray and two glass
            // sprites, listed here in a different order.
            mcLazerDirectToMirror = new MovieClipResource("pack_1/Level12Bundle/animations/mcLazerDirectToMirror")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spLazerRay, Pack1Bundle.spStovb, Pack1Bundle.spStovb3 }
            };
            mcLazerReflectFromTheMirror = new MovieClipResource("pack_1/Level12Bundle/animations/mcLazerReflectFromTheMirror")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spLazerRay, Pack1Bundle.spStovb3, Pack1Bundle.spStovb }
            };
            mcLazerRightPosition = new MovieClipResource("pack_1/Level12Bundle/animations/mcLazerRightPosition")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spLazerRay, Pack1Bundle.spStovb3, Pack1Bundle.spStovb }
            };
            // Lists the ray and its point sprite. mcLazerTriangle nests this clip, and mcLevel12
            // does not list it directly.
            mcLazerStartState = new MovieClipResource("pack_1/Level12Bundle/animations/mcLazerStartState")
            {
                depends = () => new object[] { Pack1Bundle.spLazerRay, Pack1Bundle.spLazerPoint }
            };
            // mcLazerStartState is assigned just above, so this is a backward reference.
            mcLazerTriangle = new MovieClipResource("pack_1/Level12Bundle/animations/mcLazerTriangle")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spStovb3, mcLazerStartState, Pack1Bundle.spStovb }
            };
            // Nested by both mirror rotation clips. mcLevel12 reaches it only through them.
            mcMirrorFace = new MovieClipResource("pack_1/Level12Bundle/animations/mcMirrorFace")
            {
                depends = () => new object[] { Pack1Bundle.spMirrorFace }
            };
            // The two rotation clips list the same six resources, with mcMirrorFace and
            // Pack1Bundle.mcMirror in opposite order.
            mcMirrorMakeRotation = new MovieClipResource("pack_1/Level12Bundle/animations/mcMirrorMakeRotation")
            {
                depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spRectangularShadow, Pack1Bundle.spMirrorBase, Pack1Bundle.spPlashkaBlur, Pack1Bundle.mcMirror, mcMirrorFace }
            };
            mcMirrorMakeRotationBack = new MovieClipResource("pack_1/Level12Bundle/animations/mcMirrorMakeRotationBack")
            {
                depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spRectangularShadow, Pack1Bundle.spMirrorBase, Pack1Bundle.spPlashkaBlur, mcMirrorFace, Pack1Bundle.mcMirror }
            };
            // Wraps the nail sprite that mcKeyFromSafe and mcLevel12 both use.
            mcNail = new MovieClipResource("pack_1/Level12Bundle/animations/mcNail")
            {
                depends = () => new object[] { Pack1Bundle.spNail }
            };
            mcOpenSafe = new MovieClipResource("pack_1/Level12Bundle/animations/mcOpenSafe")
            {
                depends = () => new object[] { CommonItemsBundle.spBigRoundShadow, CommonItemsBundle.spRectangularShadow, Pack1Bundle.spSafe, Pack1Bundle.spKeyBack, CommonItemsBundle.spBlackLongString }
            };
            // Pairs a small shadow with spStovb2, a sprite the lazer clips do not list.
            mcStovb2 = new MovieClipResource("pack_1/Level12Bundle/animations/mcStovb2")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spStovb2 }
            };
            // An empty array: this clip depends on nothing.
            mcCharPathLevel12 = new MovieClipResource("pack_1/Level12Bundle/mcCharPathLevel12")
            {
                depends = () => new object[0]
            };
            // The root list names every clip in this bundle except mcDiscoball, mcLazerStartState
            // and mcMirrorFace, which it reaches through the clips that nest them. It also lists
            // the candy star from InterfaceBundle.
            mcLevel12 = new MovieClipResource("pack_1/Level12Bundle/mcLevel12")
            {
                depends = () => new object[] { mcMirrorMakeRotationBack, mcMirrorMakeRotation, mcBallFall, mcBonusStarL12, InterfaceBundle.mcCandyStarStatic, mcBallMoveDown, mcOpenSafe, mcCloseSafe, mcKeyFromSafe, mcLazerRightPosition, mcLazerReflectFromTheMirror, mcLazerDirectToMirror, mcStovb2, mcLazerTriangle, mcBallDownPosClick, mcNail, mcBallUpPosClick }
            };
            // Like level 11's hit area, this clip lists only the shared hit-area sprite.
            mcLevel12HitArea = new MovieClipResource("pack_1/Level12Bundle/mcLevel12HitArea")
            {
                depends = () => new object[] { CommonItemsBundle.spHitArea }
            };
        }
    }
}
