/*
 * Declares one level's movie clip resources as static fields, each pairing an asset path under
 * pack_2/Level35Bundle with a lambda that lists the resources it depends on. These lists mix
 * sprites and clips from CommonItemsBundle, Pack2Bundle and InterfaceBundle with clips of this
 * class, so the dependencies form a graph: mcLevel35 names most clips here, and some of those name
 * others in turn. The fields are created when the class is initialized, but each dependency array
 * is built only when its depends lambda is called.
 */
using ActionLib.Engine.Resources;

namespace BackMyBall.Bundles
{
  /// <summary>
  /// Adds nothing to ContentBundle but static fields, so it has no instance state.
  /// </summary>
  public class Level35Bundle : ContentBundle
  {
    /// <summary>
    /// All ten dependencies come from CommonItemsBundle. mcLevel35 does not name this clip.
    /// </summary>
    public static readonly MovieClipResource mcAlienFromWardrobe = new MovieClipResource("pack_2/Level35Bundle/animations/mcAlienFromWardrobe")
    {
      depends = () => new object[]
      {
        CommonItemsBundle.spSmallRoundShadow,
        CommonItemsBundle.spAliensLeg,
        CommonItemsBundle.spAliensBody,
        CommonItemsBundle.spCatsSmile,
        CommonItemsBundle.spNouse,
        CommonItemsBundle.spAliensLeftHand,
        CommonItemsBundle.spAliensRightHand,
        CommonItemsBundle.spEyes,
        CommonItemsBundle.spPupil3,
        CommonItemsBundle.mcBlinks
      }
    };

    /// <summary>
    /// mcClosedMap and mcOpenMap share the shadow sprite but differ in their map sprite: spMap
    /// here, spDetailedMap in mcOpenMap.
    /// </summary>
    public static readonly MovieClipResource mcClosedMap = new MovieClipResource("pack_2/Level35Bundle/animations/mcClosedMap")
    {
      depends = () => new object[]
      {
        CommonItemsBundle.spSmallRoundShadow,
        Pack2Bundle.spMap
      }
    };

    public static readonly MovieClipResource mcCross = new MovieClipResource("pack_2/Level35Bundle/animations/mcCross")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spCross
      }
    };

    /// <summary>
    /// mcHoleForStar and mcMiddleChestOpenedInHole list the same sprites in the same order except
    /// the cover: spMiddleChestCover here, spMiddleChestCoverOpened there.
    /// </summary>
    public static readonly MovieClipResource mcHoleForStar = new MovieClipResource("pack_2/Level35Bundle/animations/mcHoleForStar")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spYama,
        Pack2Bundle.spMiddleChestCover,
        Pack2Bundle.spMiddleChest,
        Pack2Bundle.spPlashkaYama
      }
    };

    public static readonly MovieClipResource mcMapJump = new MovieClipResource("pack_2/Level35Bundle/animations/mcMapJump")
    {
      depends = () => new object[]
      {
        CommonItemsBundle.spSmallRoundShadow,
        Pack2Bundle.spBucketBack,
        Pack2Bundle.spMap,
        Pack2Bundle.spBucketFace
      }
    };

    public static readonly MovieClipResource mcMiddleChestOpenedInHole = new MovieClipResource("pack_2/Level35Bundle/animations/mcMiddleChestOpenedInHole")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spYama,
        Pack2Bundle.spMiddleChestCoverOpened,
        Pack2Bundle.spMiddleChest,
        Pack2Bundle.spPlashkaYama
      }
    };

    public static readonly MovieClipResource mcOpenMap = new MovieClipResource("pack_2/Level35Bundle/animations/mcOpenMap")
    {
      depends = () => new object[]
      {
        CommonItemsBundle.spSmallRoundShadow,
        Pack2Bundle.spDetailedMap
      }
    };

    /// <summary>
    /// The four shovel clips, mcShovel, mcShovelMov, mcShovelMovStar and mcShovelStar, name the
    /// same four resources. mcShovel and mcShovelStar use one order, and the two Mov clips use
    /// another.
    /// </summary>
    public static readonly MovieClipResource mcShovel = new MovieClipResource("pack_2/Level35Bundle/animations/mcShovel")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spShovel,
        CommonItemsBundle.spSmallRoundShadow,
        CommonItemsBundle.mcSmoke,
        Pack2Bundle.mcShovel1
      }
    };

    public static readonly MovieClipResource mcShovelMov = new MovieClipResource("pack_2/Level35Bundle/animations/mcShovelMov")
    {
      depends = () => new object[]
      {
        Pack2Bundle.mcShovel1,
        CommonItemsBundle.spSmallRoundShadow,
        Pack2Bundle.spShovel,
        CommonItemsBundle.mcSmoke
      }
    };

    public static readonly MovieClipResource mcShovelMovStar = new MovieClipResource("pack_2/Level35Bundle/animations/mcShovelMovStar")
    {
      depends = () => new object[]
      {
        Pack2Bundle.mcShovel1,
        CommonItemsBundle.spSmallRoundShadow,
        Pack2Bundle.spShovel,
        CommonItemsBundle.mcSmoke
      }
    };

    public static readonly MovieClipResource mcShovelStar = new MovieClipResource("pack_2/Level35Bundle/animations/mcShovelStar")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spShovel,
        CommonItemsBundle.spSmallRoundShadow,
        CommonItemsBundle.mcSmoke,
        Pack2Bundle.mcShovel1
      }
    };

    /// <summary>
    /// Lists both the closed and the opened cover sprite plus InterfaceBundle.mcCandyStarStatic, so
    /// its list contains every entry of mcHoleForStar and two more.
    /// </summary>
    public static readonly MovieClipResource mcStarLikeTreasure = new MovieClipResource("pack_2/Level35Bundle/animations/mcStarLikeTreasure")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spYama,
        Pack2Bundle.spMiddleChestCover,
        Pack2Bundle.spMiddleChest,
        Pack2Bundle.spPlashkaYama,
        Pack2Bundle.spMiddleChestCoverOpened,
        InterfaceBundle.mcCandyStarStatic
      }
    };

    /// <summary>
    /// Shares the five chest sprites of mcStarLikeTreasure but adds spBeachBall and the shadow in
    /// place of the candy star clip.
    /// </summary>
    public static readonly MovieClipResource mcTakeBallFromChest = new MovieClipResource("pack_2/Level35Bundle/animations/mcTakeBallFromChest")
    {
      depends = () => new object[]
      {
        Pack2Bundle.spYama,
        Pack2Bundle.spMiddleChestCover,
        Pack2Bundle.spMiddleChest,
        Pack2Bundle.spPlashkaYama,
        Pack2Bundle.spMiddleChestCoverOpened,
        CommonItemsBundle.spBeachBall,
        CommonItemsBundle.spSmallRoundShadow
      }
    };

    /// <summary>
    /// Names a clip of this class, mcCross, which itself needs Pack2Bundle.spCross, so the chain
    /// from mcLevel35 runs three deep. The field is read inside the lambda, so its value is taken
    /// when depends is called, not during static initialization.
    /// </summary>
    public static readonly MovieClipResource mcWayToStar =
      new MovieClipResource("pack_2/Level35Bundle/animations/mcWayToStar")
    {
      depends = () => new object[]
        {
          Pack2Bundle.spWay,
          mcCross
        }
    };

    /// <summary>
    /// Has the same two dependencies as mcWayToStar, so both lead to mcCross.
    /// </summary>
    public static readonly MovieClipResource mcWayToTreasure =
      new MovieClipResource("pack_2/Level35Bundle/animations/mcWayToTreasure")
    {
      depends = () => new object[]
        {
          Pack2Bundle.spWay,
          mcCross
        }
    };

    /// <summary>
    /// Calling depends yields an empty array. This path, like those of mcLevel35 and
    /// mcLevel35HitArea, sits directly under Level35Bundle rather than under animations.
    /// </summary>
    public static readonly MovieClipResource mcCharPathLevel35 = new MovieClipResource("pack_2/Level35Bundle/mcCharPathLevel35")
    {
      depends = () => new object[]
      {
      }
    };

    /// <summary>
    /// Of its twenty entries, thirteen are fields of this class and seven come from other bundles.
    /// mcAlienFromWardrobe, mcCharPathLevel35 and mcLevel35HitArea are not among them.
    /// </summary>
    public static readonly MovieClipResource mcLevel35 = new MovieClipResource("pack_2/Level35Bundle/mcLevel35")
    {
      depends = () => new object[]
      {
        Pack2Bundle.mcBucketDefaultClick,
        CommonItemsBundle.mcBeachBallJump,
        Pack2Bundle.mcCrabTransform,
        Pack2Bundle.mcCrabWarning,
        mcShovel,
        mcShovelStar,
        Pack2Bundle.mcShovelClic35,
        mcShovelMov,
        mcShovelMovStar,
        mcWayToTreasure,
        mcWayToStar,
        mcMapJump,
        mcClosedMap,
        mcOpenMap,
        mcMiddleChestOpenedInHole,
        mcHoleForStar,
        mcStarLikeTreasure,
        InterfaceBundle.mcCandyStarStatic,
        mcTakeBallFromChest,
        Pack2Bundle.mcAlienTakeBeachBall
      }
    };

    /// <summary>
    /// The only dependency is CommonItemsBundle.spHitArea.
    /// </summary>
    public static readonly MovieClipResource mcLevel35HitArea = new MovieClipResource("pack_2/Level35Bundle/mcLevel35HitArea")
    {
      depends = () => new object[]
      {
        CommonItemsBundle.spHitArea
      }
    };
  }
}
