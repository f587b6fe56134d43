/*
 * Declares the movie clip resources for levels 31 and 30 as static fields of two ContentBundle
 * subclasses. Each resource gets an asset path under pack_2 and a depends lambda that returns the
 * resources it needs. Those dependencies come from sibling fields in the same class and from the
 * shared Pack2Bundle, CommonItemsBundle and InterfaceBundle. Each level has a root clip,
 * mcLevelNN, whose depends lists the level's animations, plus a character path clip with no
 * dependencies and a hit-area clip. Building the dependency arrays inside lambdas means a field
 * may name a sibling declared further down, because the array is only built when the lambda is
 * invoked rather than during static initialization.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Resources for level 31: per-level animations live under the animations subfolder, while the
    /// root, path and hit-area clips sit directly in the bundle folder.
    /// </summary>
    public class Level31Bundle : ContentBundle
    {
        /// <summary>
        /// mcAir is itself a dependency of mcMonkeyAn2 below, so a clip in this bundle can depend
        /// on a sibling clip as well as on shared sprites.
        /// </summary>
        public static readonly MovieClipResource mcAir = new MovieClipResource("pack_2/Level31Bundle/animations/mcAir") { depends = () => new object[] { Pack2Bundle.spAir, Pack2Bundle.spAir2 } };

        /// <summary>
        /// mcSand is declared further down the class. Static readonly fields initialize in textual
        /// order, so an eagerly built array here would capture null. The lambda reads mcSand only
        /// when it is invoked, which is after all of this class's static initializers have run.
        /// </summary>
        public static readonly MovieClipResource mcCrabSand = new MovieClipResource("pack_2/Level31Bundle/animations/mcCrabSand") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.spKrabBody, mcSand, Pack2Bundle.mcLeftClawQuiescency, Pack2Bundle.mcRightClawQuiescency, Pack2Bundle.spPlaskaOchi } };
        /// <summary>
        /// Same parts as mcCrabSand except spPlaskaOchi, which only the non-click clip lists.
        /// </summary>
        public static readonly MovieClipResource mcCrabSandClick = new MovieClipResource("pack_2/Level31Bundle/animations/mcCrabSandClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.spKrabBody, mcSand, Pack2Bundle.mcLeftClawQuiescency, Pack2Bundle.mcRightClawQuiescency } };

        public static readonly MovieClipResource mcElephantMusicDisapled = new MovieClipResource("pack_2/Level31Bundle/animations/mcElephantMusicDisapled") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.spTrumpet, Pack2Bundle.spNattInTrumpet } };

        public static readonly MovieClipResource mcElephantStop = new MovieClipResource("pack_2/Level31Bundle/animations/mcElephantStop") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spElephantFoot, Pack2Bundle.spElephantBody, Pack2Bundle.spElephantHead, Pack2Bundle.spTrumpet, Pack2Bundle.spNattInTrumpet } };

        /// <summary>
        /// The three monkey clips share the same body, hand, head and bagpipe parts. This one also
        /// needs the sibling mcAir clip, mcMonkeySand adds spPlaskaMonkeyEyes, and the click
        /// variant adds neither.
        /// </summary>
        public static readonly MovieClipResource mcMonkeyAn2 = new MovieClipResource("pack_2/Level31Bundle/animations/mcMonkeyAn2") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spBagpipe, mcAir } };
        public static readonly MovieClipResource mcMonkeySand = new MovieClipResource("pack_2/Level31Bundle/animations/mcMonkeySand") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spBagpipe, Pack2Bundle.spPlaskaMonkeyEyes } };
        public static readonly MovieClipResource mcMonkeySandClick = new MovieClipResource("pack_2/Level31Bundle/animations/mcMonkeySandClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spMonkeyFoot, Pack2Bundle.spMonkeyBody, Pack2Bundle.spMonkeyLeftHand, Pack2Bundle.spMonkeyRightHand, Pack2Bundle.spMonkeyHead, Pack2Bundle.spBagpipe } };

        public static readonly MovieClipResource mcNattMovToTrumpet = new MovieClipResource("pack_2/Level31Bundle/animations/mcNattMovToTrumpet") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spNut } };

        /// <summary>
        /// Used by mcCrabSand, mcCrabSandClick and mcShovelMuzzleAn above it. This works only
        /// because their depends lambdas defer the read of this field.
        /// </summary>
        public static readonly MovieClipResource mcSand = new MovieClipResource("pack_2/Level31Bundle/animations/mcSand") { depends = () => new object[] { Pack2Bundle.spSand } };

        /// <summary>
        /// mcShovelMovSand and mcShovelSand name the same four dependencies, listed in a different
        /// order.
        /// </summary>
        public static readonly MovieClipResource mcShovelMovSand = new MovieClipResource("pack_2/Level31Bundle/animations/mcShovelMovSand") { depends = () => new object[] { Pack2Bundle.mcShovel1, CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spShovel, CommonItemsBundle.mcSmoke } };
        /// <summary>
        /// Combines the crab parts with Pack2Bundle.mcCrabBuket and the sibling mcSand, so mcSand
        /// is reached from here as well as from the crab clips.
        /// </summary>
        public static readonly MovieClipResource mcShovelMuzzleAn = new MovieClipResource("pack_2/Level31Bundle/animations/mcShovelMuzzleAn") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spCrabFoot, Pack2Bundle.mcCrabBuket, Pack2Bundle.spKrabBody, Pack2Bundle.mcLeftClawQuiescency, Pack2Bundle.mcRightClawQuiescency, mcSand, Pack2Bundle.spPlaskaOchi } };
        public static readonly MovieClipResource mcShovelSand = new MovieClipResource("pack_2/Level31Bundle/animations/mcShovelSand") { depends = () => new object[] { Pack2Bundle.spShovel, CommonItemsBundle.spSmallRoundShadow, CommonItemsBundle.mcSmoke, Pack2Bundle.mcShovel1 } };

        public static readonly MovieClipResource mcTrumpetDefClick = new MovieClipResource("pack_2/Level31Bundle/animations/mcTrumpetDefClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spTrumpet } };

        public static readonly MovieClipResource mcTrumpetDown = new MovieClipResource("pack_2/Level31Bundle/animations/mcTrumpetDown") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spTrumpet, Pack2Bundle.spNattInTrumpet } };

        /// <summary>
        /// The only level 31 animation that pulls in the star clip from InterfaceBundle, which
        /// mcLevel31 also lists directly.
        /// </summary>
        public static readonly MovieClipResource mcTrumpetShowStar = new MovieClipResource("pack_2/Level31Bundle/animations/mcTrumpetShowStar") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spTrumpet, Pack2Bundle.spNattInTrumpet, Pack2Bundle.spNut, Pack2Bundle.spSoundNoise, InterfaceBundle.mcCandyStarStatic } };

        /// <summary>
        /// Empty dependency array: the path clip needs no other resources, but it still uses a
        /// lambda like every other entry.
        /// </summary>
        public static readonly MovieClipResource mcCharPathLevel31 = new MovieClipResource("pack_2/Level31Bundle/mcCharPathLevel31") { depends = () => new object[] { } };

        /// <summary>
        /// Root clip for level 31. It lists only direct dependencies, so mcSand and mcAir are not
        /// named here; they are reached through mcCrabSand, mcShovelMuzzleAn and mcMonkeyAn2.
        /// Entries from Pack2Bundle, such as mcCrabPlay or mcElephantPlayMusic, are mixed in with
        /// this bundle's own clips.
        /// </summary>
        public static readonly MovieClipResource mcLevel31 = new MovieClipResource("pack_2/Level31Bundle/mcLevel31") { depends = () => new object[] { Pack2Bundle.mcShovelClic35, mcShovelMovSand, Pack2Bundle.mcCrabPlay, mcShovelMuzzleAn, Pack2Bundle.mcCrabPlaybed, mcShovelSand, mcCrabSand, mcCrabSandClick, mcNattMovToTrumpet, Pack2Bundle.mcNatClick, mcElephantMusicDisapled, Pack2Bundle.mcElephantPlayMusic, Pack2Bundle.mcElephantStay, mcElephantStop, Pack2Bundle.mcElephantClick, mcTrumpetDown, Pack2Bundle.mcMonkeyPlayMusic, mcMonkeyAn2, mcMonkeySandClick, mcMonkeySand, mcTrumpetDefClick, mcTrumpetShowStar, InterfaceBundle.mcCandyStarStatic } };

        /// <summary>
        /// The hit-area clip depends on nothing but the shared spHitArea sprite.
        /// </summary>
        public static readonly MovieClipResource mcLevel31HitArea = new MovieClipResource("pack_2/Level31Bundle/mcLevel31HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
    }

    /// <summary>
    /// Resources for level 30, laid out the same way as Level31Bundle: animations first, then the
    /// path, root and hit-area clips.
    /// </summary>
    public class Level30Bundle : ContentBundle
    {
        /// <summary>
        /// mcSmallFlame is a sibling declared near the end of this class. As with mcSand in level
        /// 31, the deferred lambda keeps this reference from being read before that field is
        /// assigned.
        /// </summary>
        public static readonly MovieClipResource mcBurningLogFore = new MovieClipResource("pack_2/Level30Bundle/animations/mcBurningLogFore") { depends = () => new object[] { Pack2Bundle.mcFlameBonFireFore, Pack2Bundle.spBurningLog, mcSmallFlame } };

        public static readonly MovieClipResource mcCannonBallFly = new MovieClipResource("pack_2/Level30Bundle/animations/mcCannonBallFly") { depends = () => new object[] { Pack2Bundle.mcCannonball } };

        /// <summary>
        /// Same as mcCannonBallFly plus the star clip from InterfaceBundle.
        /// </summary>
        public static readonly MovieClipResource mcCannonBallFlyLikeStar = new MovieClipResource("pack_2/Level30Bundle/animations/mcCannonBallFlyLikeStar") { depends = () => new object[] { Pack2Bundle.mcCannonball, InterfaceBundle.mcCandyStarStatic } };

        public static readonly MovieClipResource mcCannonballClick = new MovieClipResource("pack_2/Level30Bundle/animations/mcCannonballClick") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcCannonball } };

        public static readonly MovieClipResource mcCannonballInGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcCannonballInGun") { depends = () => new object[] { Pack2Bundle.mcCannonball } };

        public static readonly MovieClipResource mcCubeToGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcCubeToGun") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spSmallCube } };

        public static readonly MovieClipResource mcCubefromGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcCubefromGun") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spSmallCube } };

        public static readonly MovieClipResource mcFlameBonFireClickFore = new MovieClipResource("pack_2/Level30Bundle/animations/mcFlameBonFireClickFore") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spBonfire, Pack2Bundle.mcFlameFore } };

        public static readonly MovieClipResource mcGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcGun") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriage } };

        /// <summary>
        /// The broken-gun clip swaps spGunCarriage for spGunCarriageBroke and adds spForL and the
        /// shared smoke clip.
        /// </summary>
        public static readonly MovieClipResource mcGunBroke = new MovieClipResource("pack_2/Level30Bundle/animations/mcGunBroke") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriageBroke, Pack2Bundle.spForL, CommonItemsBundle.mcSmoke } };

        /// <summary>
        /// Names the ten fuse sprites spFuse1 to spFuse10 individually. mcGunShotFail below has an
        /// identical list, so a change to one list is not picked up by the other.
        /// </summary>
        public static readonly MovieClipResource mcGunShot = new MovieClipResource("pack_2/Level30Bundle/animations/mcGunShot") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriage, Pack2Bundle.spFuse1, Pack2Bundle.spFuse2, Pack2Bundle.spFuse3, Pack2Bundle.spFuse4, Pack2Bundle.spFuse5, Pack2Bundle.spFuse6, Pack2Bundle.spFuse7, Pack2Bundle.spFuse8, Pack2Bundle.spFuse9, Pack2Bundle.spFuse10, CommonItemsBundle.mcSmoke } };

        public static readonly MovieClipResource mcGunShotFail = new MovieClipResource("pack_2/Level30Bundle/animations/mcGunShotFail") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.mcGunBarrel, Pack2Bundle.spGunCarriage, Pack2Bundle.spFuse1, Pack2Bundle.spFuse2, Pack2Bundle.spFuse3, Pack2Bundle.spFuse4, Pack2Bundle.spFuse5, Pack2Bundle.spFuse6, Pack2Bundle.spFuse7, Pack2Bundle.spFuse8, Pack2Bundle.spFuse9, Pack2Bundle.spFuse10, CommonItemsBundle.mcSmoke } };

        public static readonly MovieClipResource mcMonstricFlyToShip = new MovieClipResource("pack_2/Level30Bundle/animations/mcMonstricFlyToShip") { depends = () => new object[] { Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye } };

        public static readonly MovieClipResource mcMonstricJampToGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcMonstricJampToGun") { depends = () => new object[] { CommonItemsBundle.spSmallRoundShadow, Pack2Bundle.spStrangerFoot2, Pack2Bundle.spStrangerRightHand, Pack2Bundle.spStrangerLeftHand, Pack2Bundle.spMonsrykBody, Pack2Bundle.spMonstrykEye } };

        /// <summary>
        /// Depends only on the sibling mcMonstricFlyToShip, so the body, hand, foot and eye sprites
        /// arrive through that clip.
        /// </summary>
        public static readonly MovieClipResource mcMonstrykFlyShip = new MovieClipResource("pack_2/Level30Bundle/animations/mcMonstrykFlyShip") { depends = () => new object[] { mcMonstricFlyToShip } };

        /// <summary>
        /// Its only dependency is Pack2Bundle.mcMonstricStepBackRight; none of the monster part
        /// sprites are listed here directly.
        /// </summary>
        public static readonly MovieClipResource mcMonstrykGoToGun = new MovieClipResource("pack_2/Level30Bundle/animations/mcMonstrykGoToGun") { depends = () => new object[] { Pack2Bundle.mcMonstricStepBackRight } };

        /// <summary>
        /// mcShipDrowning and mcShipShot both use spShip, but only mcShipShot adds smoke and the
        /// cannonball clip.
        /// </summary>
        public static readonly MovieClipResource mcShipDrowning = new MovieClipResource("pack_2/Level30Bundle/animations/mcShipDrowning") { depends = () => new object[] { Pack2Bundle.spShip, Pack2Bundle.spPlashkaForShip } };

        public static readonly MovieClipResource mcShipShot = new MovieClipResource("pack_2/Level30Bundle/animations/mcShipShot") { depends = () => new object[] { Pack2Bundle.spShip, CommonItemsBundle.mcSmoke, Pack2Bundle.mcCannonball } };

        /// <summary>
        /// The three flame sprites are listed in the order 1, 3, 2 as they stand.
        /// </summary>
        public static readonly MovieClipResource mcSmallFlame = new MovieClipResource("pack_2/Level30Bundle/animations/mcSmallFlame") { depends = () => new object[] { Pack2Bundle.spSmallFlame, Pack2Bundle.spSmallFlame3, Pack2Bundle.spSmallFlame2 } };

        public static readonly MovieClipResource mcCharPathLevel30 = new MovieClipResource("pack_2/Level30Bundle/mcCharPathLevel30") { depends = () => new object[] { } };

        /// <summary>
        /// Root clip for level 30. mcSmallFlame and mcMonstricFlyToShip are not listed and are
        /// reached through mcBurningLogFore and mcMonstrykFlyShip. mcLevel31 lists the star clip
        /// alongside the animations that already depend on it, and this list does the same, since
        /// mcCannonBallFlyLikeStar depends on it too.
        /// </summary>
        public static readonly MovieClipResource mcLevel30 = new MovieClipResource("pack_2/Level30Bundle/mcLevel30") { depends = () => new object[] { mcCannonballClick, mcMonstricJampToGun, mcMonstrykFlyShip, mcMonstrykGoToGun, mcCannonballInGun, mcCannonBallFly, InterfaceBundle.mcCandyStarStatic, mcGun, mcGunShot, mcGunBroke, Pack2Bundle.mcFlameBonFireFore, mcFlameBonFireClickFore, mcShipShot, Pack2Bundle.mcShipDisappears, mcShipDrowning, mcCubeToGun, mcCubefromGun, mcBurningLogFore, mcCannonBallFlyLikeStar, Pack2Bundle.mcMonstricAlarm, Pack2Bundle.mcMonstricHelmetSit, mcGunShotFail } };

        /// <summary>
        /// The hit-area clip depends on nothing but the shared spHitArea sprite, just like
        /// mcLevel31HitArea.
        /// </summary>
        public static readonly MovieClipResource mcLevel30HitArea = new MovieClipResource("pack_2/Level30Bundle/mcLevel30HitArea") { depends = () => new object[] { CommonItemsBundle.spHitArea } };
    }
}
