/*
 * Declares the content for level 5 as public static read-only MovieClipResource fields, each
 * pairing a path under pack_1/Level5Bundle with a lambda that returns the objects it depends on.
 * Together the entries form a graph. mcLevel5 at the root names the scene clips, those name shared
 * sub-clips such as mcClockBase, mcPointClock, mcPultBase, mcTruckStatic and mcPultFlash, and
 * those in turn name sprites from Pack1Bundle, CommonItemsBundle and InterfaceBundle. Each lambda
 * builds a new array every time it is called, and it reads the fields only at that moment. Calling
 * one before this class's static initialisers finish could still see null for a field declared
 * later.
 */
using ActionLib.Engine.Resources;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace BackMyBall.Bundles {
    /// <summary>
    /// Every member is a public static readonly field, so other code reaches these entries as
    /// Level5Bundle.mcLevel5 and so on. No field can be reassigned after the class is initialised,
    /// which keeps the references inside each dependency list stable.
    /// </summary>
    public class Level5Bundle : ContentBundle {

        #region Public

        /// <summary>
        /// Dependencies here mix sprites and clips from this bundle, Pack1Bundle, CommonItemsBundle
        /// and InterfaceBundle. Every list is wrapped in a lambda so that order across and within
        /// classes does not matter when the fields are initialised.
        /// </summary>
        public static readonly MovieClipResource mcBatteryInstalFore        = new MovieClipResource("pack_1/Level5Bundle/animations/mcBatteryInstalFore") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spBattery, CommonItemsBundle.mcSmoke 
                                                                                }
                                                                            };

        /// <summary>
        /// mcClockBase is named by mcClosedClockFore, mcOpenClockFore and mcOpenEmptyClockFore.
        /// Adding or removing one of the three base sprites here therefore changes what every clock
        /// state pulls in. Since mcLevel5 lists all three clock states, it reaches these sprites
        /// through three separate routes.
        /// </summary>
        public static readonly MovieClipResource mcClockBase                = new MovieClipResource("pack_1/Level5Bundle/animations/mcClockBase") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spClockBase, Pack1Bundle.spClockBase2, Pack1Bundle.spClockBase3 
                                                                                }
                                                                            };

        /// <summary>
        /// mcPointClock is declared below this field. The deferred lambda is what keeps that
        /// reference from being read as null while the class's static fields are still being set up
        /// in order.
        /// </summary>
        public static readonly MovieClipResource mcClosedClockFore          = new MovieClipResource("pack_1/Level5Bundle/animations/mcClosedClockFore") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcClockBase, Pack1Bundle.spClockDownPart,
                                                                                    mcPointClock, Pack1Bundle.spClockTime
                                                                                }
                                                                            };

        /// <summary>
        /// mcPultBase is declared further down, so this entry also relies on the lambda to read it
        /// after initialisation.
        /// </summary>
        public static readonly MovieClipResource mcEmptyPultFore            = new MovieClipResource("pack_1/Level5Bundle/animations/mcEmptyPultFore") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcPultBase
                                                                                }
                                                                            };

        /// <summary>
        /// This is the plain truck-click state that mcLevel5 lists directly. Its list is the shadow
        /// plus four truck sprites. mcEmptyTruckClickSuperStar has the same five items and adds
        /// mcPultFlash and the candy star, so a sprite added here usually belongs in that list too.
        /// </summary>
        public static readonly MovieClipResource mcEmptyTruckClick          = new MovieClipResource("pack_1/Level5Bundle/animations/mcEmptyTruckClick") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCarMain, Pack1Bundle.spTruckBack, Pack1Bundle.spCubeFallDown, Pack1Bundle.spTruckFront
                                                                                }
                                                                            };

        /// <summary>
        /// This entry holds the same items as mcEmptyTruckClick except spTruckFront, so the truck's
        /// front sprite is not reached through it. The remaining four items appear in a different
        /// order from that entry, so compare the two lists by content, not by position.
        /// </summary>
        public static readonly MovieClipResource mcEmptyTruckClickDefault   = new MovieClipResource("pack_1/Level5Bundle/animations/mcEmptyTruckClickDefault") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCarMain, Pack1Bundle.spCubeFallDown, Pack1Bundle.spTruckBack
                                                                                }
                                                                            };

        /// <summary>
        /// Compared with mcEmptyTruckClick, this variant also needs mcPultFlash and the candy star
        /// from InterfaceBundle. Those extra entries must stay in the list for the star version to
        /// have its content.
        /// </summary>
        public static readonly MovieClipResource mcEmptyTruckClickSuperStar = new MovieClipResource("pack_1/Level5Bundle/animations/mcEmptyTruckClickSuperStar") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, Pack1Bundle.spCubeFallDown, Pack1Bundle.spCarMain,
                                                                                    Pack1Bundle.spTruckBack, Pack1Bundle.spTruckFront, mcPultFlash, InterfaceBundle.mcCandyStarStatic
                                                                                }
                                                                            };

        /// <summary>
        /// The open-clock variant adds spBattery over mcClosedClockFore and leaves out nothing
        /// else. mcOpenEmptyClockFore keeps only the base, the lower part and the shadow.
        /// </summary>
        public static readonly MovieClipResource mcOpenClockFore            = new MovieClipResource("pack_1/Level5Bundle/animations/mcOpenClockFore") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcClockBase, mcPointClock,
                                                                                    Pack1Bundle.spClockTime, Pack1Bundle.spBattery, Pack1Bundle.spClockDownPart
                                                                                }
                                                                            };

        /// <summary>
        /// Unlike the other two clock states, this list leaves out mcPointClock, so neither
        /// mcPointClock nor spPointClock is reached through it. It also leaves out spClockTime and
        /// spBattery, giving a clock with its base, lower part and shadow only.
        /// </summary>
        public static readonly MovieClipResource mcOpenEmptyClockFore       = new MovieClipResource("pack_1/Level5Bundle/animations/mcOpenEmptyClockFore") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcClockBase, Pack1Bundle.spClockDownPart
                                                                                }
                                                                            };

        /// <summary>
        /// mcPointClock has a single sprite. Both mcClosedClockFore and mcOpenClockFore name it,
        /// and both are declared above this field, so each of them needs its deferred lambda to
        /// read this entry as non-null. Renaming or removing this field breaks both clock lists.
        /// </summary>
        public static readonly MovieClipResource mcPointClock               = new MovieClipResource("pack_1/Level5Bundle/animations/mcPointClock") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spPointClock
                                                                                }
                                                                            };

        /// <summary>
        /// mcPultBase is shared by mcEmptyPultFore, which is declared above and depends on
        /// deferral, and by mcPultTurnOnFore, which is declared below. Both pult states get
        /// spPultBase and spPultBase2 only through this entry, so these two sprites need not be
        /// repeated in their lists.
        /// </summary>
        public static readonly MovieClipResource mcPultBase                 = new MovieClipResource("pack_1/Level5Bundle/animations/mcPultBase") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spPultBase, Pack1Bundle.spPultBase2
                                                                                }
                                                                            };

        /// <summary>
        /// mcPultFlash appears in five lists here: mcEmptyTruckClickSuperStar, mcPultTurnOnFore,
        /// mcTruckAnimation, mcTruckRun and mcTruckStaticFlash. From mcLevel5 it is reached by
        /// several paths, for example mcLevel5 to mcTruckAnimation to mcPultFlash, and mcLevel5 to
        /// mcTruckAnimation to mcTruckRun to mcPultFlash. The same spRedPoint sprite therefore
        /// shows up more than once in a full walk.
        /// </summary>
        public static readonly MovieClipResource mcPultFlash                = new MovieClipResource("pack_1/Level5Bundle/animations/mcPultFlash") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spRedPoint
                                                                                }
                                                                            };

        /// <summary>
        /// This is the turned-on pult state. Compared with mcEmptyPultFore it adds spBattery and
        /// mcPultFlash on top of the shared shadow and mcPultBase. spBattery is also named by
        /// mcBatteryInstalFore and mcOpenClockFore, so the battery sprite is reached from mcLevel5
        /// through three of its entries.
        /// </summary>
        public static readonly MovieClipResource mcPultTurnOnFore           = new MovieClipResource("pack_1/Level5Bundle/animations/mcPultTurnOnFore") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcPultBase, Pack1Bundle.spBattery, mcPultFlash
                                                                                }
                                                                            };

        /// <summary>
        /// mcTruckAnimation depends on mcTruckRun, which in turn depends on mcTruckStatic and
        /// mcWheelRun. All three are declared after this field, so the chain only resolves because
        /// each list is built lazily.
        /// </summary>
        public static readonly MovieClipResource mcTruckAnimation           = new MovieClipResource("pack_1/Level5Bundle/animations/mcTruckAnimation") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcTruckRun, Pack1Bundle.spCarMain, Pack1Bundle.spTruckBack,
                                                                                    Pack1Bundle.spCube, Pack1Bundle.spTruckFront, mcPultFlash, Pack1Bundle.spCubeFallDown
                                                                                }
                                                                            };

        /// <summary>
        /// mcPultFlash is reachable both from here and from mcTruckAnimation directly. Several
        /// truck clips list it, so changing its path affects all of them.
        /// </summary>
        public static readonly MovieClipResource mcTruckRun                 = new MovieClipResource("pack_1/Level5Bundle/animations/mcTruckRun") {
                                                                                depends = () => new object[] { 
                                                                                    mcTruckStatic, mcWheelRun, mcPultFlash
                                                                                }
                                                                            };

        /// <summary>
        /// mcTruckStatic is shared by mcTruckRun, mcTruckStaticFlash and mcTruckStaticFlashKlick.
        /// The sprites listed here therefore apply to all three.
        /// </summary>
        public static readonly MovieClipResource mcTruckStatic              = new MovieClipResource("pack_1/Level5Bundle/animations/mcTruckStatic") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spCarMain, Pack1Bundle.spTruckBack, Pack1Bundle.spCube, Pack1Bundle.spTruckFront
                                                                                }
                                                                            };

        /// <summary>
        /// Traced through its nested lists, this entry reaches six sprites. These are
        /// spSmallRoundShadow directly, spCarMain, spTruckBack, spCube and spTruckFront through
        /// mcTruckStatic, and spRedPoint through mcPultFlash.
        /// </summary>
        public static readonly MovieClipResource mcTruckStaticFlash         = new MovieClipResource("pack_1/Level5Bundle/animations/mcTruckStaticFlash") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcTruckStatic, mcPultFlash
                                                                                }
                                                                            };

        /// <summary>
        /// This list is mcTruckStaticFlash without mcPultFlash, so spRedPoint is not reached
        /// through this entry. mcLevel5 lists this variant directly, and this entry is where it
        /// gets the four truck sprites of mcTruckStatic.
        /// </summary>
        public static readonly MovieClipResource mcTruckStaticFlashKlick    = new MovieClipResource("pack_1/Level5Bundle/animations/mcTruckStaticFlashKlick") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spSmallRoundShadow, mcTruckStatic
                                                                                }
                                                                            };

        /// <summary>
        /// Only mcTruckRun names mcWheelRun. From the root, spWheel is therefore reached only three
        /// lists deep, through mcLevel5, then mcTruckAnimation, then mcTruckRun, then here.
        /// Changing the mcTruckRun list can cut the wheel sprite off from the level entirely.
        /// </summary>
        public static readonly MovieClipResource mcWheelRun                 = new MovieClipResource("pack_1/Level5Bundle/animations/mcWheelRun") {
                                                                                depends = () => new object[] { 
                                                                                    Pack1Bundle.spWheel
                                                                                }
                                                                            };


        /// <summary>
        /// As with the level 4 path clip, this list is empty and the clip depends on nothing else.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel5           = new MovieClipResource("pack_1/Level5Bundle/mcCharPathLevel5") {
                                                                                depends = () => new object[] {
                                                                                }
                                                                            };



        /// <summary>
        /// This is the level root. It lists each scene clip once, and their nested lists bring in
        /// the shared sprites and sub-clips such as mcClockBase, mcPointClock and mcPultBase.
        /// </summary>
        public static readonly MovieClipResource mcLevel5                   = new MovieClipResource("pack_1/Level5Bundle/mcLevel5") {
                                                                                depends = () => new object[] { 
                                                                                    mcOpenEmptyClockFore, mcEmptyTruckClick, mcClosedClockFore, mcOpenClockFore, mcEmptyPultFore,
                                                                                    mcPultTurnOnFore, Pack1Bundle.mcGap, mcTruckAnimation, mcEmptyTruckClickSuperStar,
                                                                                    mcTruckStaticFlashKlick, InterfaceBundle.mcCandyStarStatic, mcBatteryInstalFore
                                                                                }
                                                                            };

       
                                                                        
        
        /// <summary>
        /// The hit-area clip depends only on the shared spHitArea sprite and is kept apart from the
        /// mcLevel5 list.
        /// </summary>
        public static readonly MovieClipResource mcLevel5HitArea            = new MovieClipResource("pack_1/Level5Bundle/mcLevel5HitArea") {
                                                                                depends = () => new object[] { 
                                                                                    CommonItemsBundle.spHitArea
                                                                                }
                                                                            };

        #endregion

    }


}
