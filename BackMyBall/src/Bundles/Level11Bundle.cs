/*
 * Declares the content for level 11 as a set of movie-clip resources, each built from a path under
 * pack_1/Level11Bundle and a lambda listing the other resources it names as dependencies. The
 * static constructor creates every clip once, and part clips are created before the clips that
 * list them. Those lists point both to clips in this bundle and to shared sprites and clips in
 * Pack1Bundle, CommonItemsBundle and InterfaceBundle, so the level forms a graph rooted at
 * mcLevel11. mcCharPathLevel11 and mcLevel11HitArea sit beside that root, not inside its list.
 */
using ActionLib.Engine;
using ActionLib.Engine.Resources;

using Microsoft.Xna.Framework;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Holds no instance state; every resource is a static field, so any code that reads one of
    /// them gets the same object.
    /// </summary>
    public class Level11Bundle : ContentBundle
    {
        /// <summary>
        /// Each field is readonly and is assigned once in the static constructor. Clips under the
        /// animations folder are level parts; the last three fields, whose paths sit directly under
        /// the bundle folder, are the level root, character path and hit area.
        /// </summary>
        public static readonly MovieClipResource mcBonusStarL11;
        public static readonly MovieClipResource mcCatRunningPie;
        public static readonly MovieClipResource mcCatRunningToThePie;
        public static readonly MovieClipResource mcCatRunningToThePie2;
        public static readonly MovieClipResource mcCatShowVoiceNearPie;
        public static readonly MovieClipResource mcCatShowVoiceNearPie2;
        public static readonly MovieClipResource mcCatShowVoicePie;
        public static readonly MovieClipResource mcCatSitPie;
        public static readonly MovieClipResource mcCatSleepingPie;
        public static readonly MovieClipResource mcMirrorToLeftFore;
        public static readonly MovieClipResource mcMirrorToRightFore;
        public static readonly MovieClipResource mcPieSiluet;
        public static readonly MovieClipResource mcPresentClick;
        public static readonly MovieClipResource mcPresentMov;
        public static readonly MovieClipResource mcRayBoyBedFore;
        public static readonly MovieClipResource mcRayBoyPieFore;
        public static readonly MovieClipResource mcTableCakeDown;
        public static readonly MovieClipResource mcCharPathLevel11;
        public static readonly MovieClipResource mcLevel11;
        public static readonly MovieClipResource mcLevel11HitArea;

        /// <summary>
        /// Dependency lists are lambdas, so the fields they name are read only when depends is
        /// invoked, not when the clip is built. A plain array here would copy each referenced
        /// field's value at that moment, and any field not yet assigned would be stored as null.
        /// </summary>
        static Level11Bundle()
        {
            // The bonus star's only dependency is the static candy star clip from InterfaceBundle,
            // which mcLevel11 also lists directly.
            mcBonusStarL11 = new MovieClipResource("pack_1/Level11Bundle/animations/mcBonusStarL11")
            {
                depends = () => new object[] { InterfaceBundle.mcCandyStarStatic }
            };
            // The base running-cat clip lists the shared cat body parts from Pack1Bundle plus a
            // shadow from CommonItemsBundle; mcLevel11 does not list it, and it is reached only
            // through the two running-to-the-pie clips below.
            mcCatRunningPie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatRunningPie")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile, Pack1Bundle.spCovpak }
            };
            // Depends only on mcCatRunningPie. That clip is assigned earlier in this constructor,
            // so the lambda finds it set.
            mcCatRunningToThePie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatRunningToThePie")
            {
                depends = () => new object[] { mcCatRunningPie }
            };
            // Same single dependency as the clip above, giving a second clip built on the same
            // running cat.
            mcCatRunningToThePie2 = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatRunningToThePie2")
            {
                depends = () => new object[] { mcCatRunningPie }
            };
            // Same part list as the running cat with spCatsMouth added at the end.
            mcCatShowVoiceNearPie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatShowVoiceNearPie")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile, Pack1Bundle.spCovpak, Pack1Bundle.spCatsMouth }
            };
            mcCatShowVoiceNearPie2 = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatShowVoiceNearPie2")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsSmile, Pack1Bundle.spCovpak, Pack1Bundle.spCatsMouth }
            };
            // Adds spCatsEyelids to the near-pie part list, and lists the parts in a different
            // order.
            mcCatShowVoicePie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatShowVoicePie")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.spCatsSmile, Pack1Bundle.spCatsEyelids, Pack1Bundle.spCovpak, Pack1Bundle.mcCatsPupils, Pack1Bundle.spCatsMouth }
            };
            // Uses spCatBack in place of spCatsBody and drops the pupils and smile.
            mcCatSitPie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatSitPie")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatBack, Pack1Bundle.spCovpak }
            };
            // Has eyelids but no pupils or mouth.
            mcCatSleepingPie = new MovieClipResource("pack_1/Level11Bundle/animations/mcCatSleepingPie")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCatsTail, Pack1Bundle.spCatsPaw, Pack1Bundle.spCatsBody, Pack1Bundle.spCatsEyelids, Pack1Bundle.spCatsSmile, Pack1Bundle.spCovpak }
            };
            // Lists both shadow sizes and the right-direction mirror sprite, even though this clip
            // turns to the left.
            mcMirrorToLeftFore = new MovieClipResource("pack_1/Level11Bundle/animations/mcMirrorToLeftFore")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spMirrorRightDirection }
            };
            // Same as the left clip plus spForMirr11.
            mcMirrorToRightFore = new MovieClipResource("pack_1/Level11Bundle/animations/mcMirrorToRightFore")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.spBigRoundShadow, Pack1Bundle.spMirrorRightDirection, Pack1Bundle.spForMirr11 }
            };
            mcPieSiluet = new MovieClipResource("pack_1/Level11Bundle/animations/mcPieSiluet")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spTablePie, Pack1Bundle.spPieSiluet }
            };
            mcPresentClick = new MovieClipResource("pack_1/Level11Bundle/animations/mcPresentClick")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spPresent }
            };
            mcPresentMov = new MovieClipResource("pack_1/Level11Bundle/animations/mcPresentMov")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spPresent }
            };
            // The two ray clips share spRay1 and differ in their second ray sprite, spRay2 here.
            mcRayBoyBedFore = new MovieClipResource("pack_1/Level11Bundle/animations/mcRayBoyBedFore")
            {
                depends = () => new object[] { Pack1Bundle.spRay2, Pack1Bundle.spRay1 }
            };
            // Uses spRay3 with the shared spRay1.
            mcRayBoyPieFore = new MovieClipResource("pack_1/Level11Bundle/animations/mcRayBoyPieFore")
            {
                depends = () => new object[] { Pack1Bundle.spRay3, Pack1Bundle.spRay1 }
            };
            // Lists the table, both cake sprites and the candle flame over a small shadow.
            mcTableCakeDown = new MovieClipResource("pack_1/Level11Bundle/animations/mcTableCakeDown")
            {
                depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spTablePie, Pack1Bundle.spCake, Pack1Bundle.spFireCandle, Pack1Bundle.spCake2 }
            };
            // The empty array means this clip lists no dependencies at all.
            mcCharPathLevel11 = new MovieClipResource("pack_1/Level11Bundle/mcCharPathLevel11")
            {
                depends = () => new object[0]
            };
            // Root clip of the level: it lists every animation in this bundle except
            // mcCatRunningPie, which it reaches through its wrappers. It also lists two window
            // clips from Pack1Bundle and the candy star, which mcBonusStarL11 lists as well.
            mcLevel11 = new MovieClipResource("pack_1/Level11Bundle/mcLevel11")
            {
                depends = () => new object[] { mcTableCakeDown, Pack1Bundle.mcWindowWithShuttersClosed, Pack1Bundle.mcWindowWithShuttersOpened, mcMirrorToRightFore, mcMirrorToLeftFore, mcPieSiluet, mcCatShowVoicePie, mcCatShowVoiceNearPie, mcCatShowVoiceNearPie2, mcCatSleepingPie, mcCatRunningToThePie, mcCatRunningToThePie2, mcCatSitPie, mcRayBoyPieFore, mcRayBoyBedFore, mcBonusStarL11, InterfaceBundle.mcCandyStarStatic, mcPresentMov, mcPresentClick }
            };
            // Depends only on the shared hit-area sprite.
            mcLevel11HitArea = new MovieClipResource("pack_1/Level11Bundle/mcLevel11HitArea")
            {
                depends = () => new object[] { CommonItemsBundle.spHitArea }
            };
        }
    }
}
