/*
 * Declares the four base location clips, two for location 1 and two for location 2, as static
 * movie clip resources under levels_base. Each clip has a depends lambda naming the character,
 * ball and scenery clips it uses. Every dependency listed is a field of CommonItemsBundle.
 */
using ActionLib.Engine.Resources;
using BackMyBall.Data;
using BackMyBall.Bundles;

namespace BackMyBall.Bundles
{
    /// <summary>
    /// Holds only static fields; the levelBaseBundle held by AppBundles goes into every list that
    /// LocResourcesHelper.getLocBundles builds.
    /// </summary>
    public class LevelBaseBundle : ContentBundle
    {
        /// <summary>
        /// mcLocation1_1 names 15 clips and no hit area, while mcLocation1_2 names 11 clips plus
        /// spHitArea.
        /// </summary>
        public static readonly MovieClipResource mcLocation1_1 = new MovieClipResource("levels_base/LevelBaseBundle/mcLocation1_1")
        { depends = () => new object[] { CommonItemsBundle.mcBoyBed, CommonItemsBundle.mcAlienWardrobeClose, CommonItemsBundle.mcBallJump, CommonItemsBundle.mcBoyCry, CommonItemsBundle.mcBoyWarning, CommonItemsBundle.mcBoyWaitingForMusic, CommonItemsBundle.mcAlienTakeBall, CommonItemsBundle.mcAlienWardrobe, CommonItemsBundle.mcBoySleep, CommonItemsBundle.mcBoyDancing, CommonItemsBundle.mcBoyDancingNoise, CommonItemsBundle.mcAlienStandStill, CommonItemsBundle.mcAlienMakesSteps, CommonItemsBundle.mcAlienMakesStop, CommonItemsBundle.mcAlienShowBubble } };
        public static readonly MovieClipResource mcLocation1_2 = new MovieClipResource("levels_base/LevelBaseBundle/mcLocation1_2")
        { depends = () => new object[] { CommonItemsBundle.mcBoyTakyBall, CommonItemsBundle.mcBoyWardrobe, CommonItemsBundle.mcAlienBed, CommonItemsBundle.mcAlienSleeping, CommonItemsBundle.mcAlienWarning, CommonItemsBundle.mcBoyStandStill, CommonItemsBundle.mcBoyMakeStop, CommonItemsBundle.mcBallJumpLevel2, CommonItemsBundle.mcBoyShowBubble, CommonItemsBundle.mcBoyMakeSteps, CommonItemsBundle.mcAlienCrying, CommonItemsBundle.spHitArea } };

        /// <summary>
        /// The location 2 pair uses the Pack2 and island variants of the character clips;
        /// mcLocation2_1 also brings in mcGreenTree and the alien's clips behind it.
        /// </summary>
        public static readonly MovieClipResource mcLocation2_1 = new MovieClipResource("levels_base/LevelBaseBundle/mcLocation2_1")
        { depends = () => new object[] { CommonItemsBundle.mcBoyHammock, CommonItemsBundle.mcBeachBallJump, CommonItemsBundle.mcBoyCryPack2, CommonItemsBundle.mcBoyWarningPack2, CommonItemsBundle.mcBoyDancingPack2, CommonItemsBundle.mcBoySleepingOnIsland, CommonItemsBundle.mcAlienTakeBeachBall, CommonItemsBundle.mcAlienStandStillPack2, CommonItemsBundle.mcAlienMakesStepsPack2, CommonItemsBundle.mcAlienMakesStopPack2, CommonItemsBundle.mcAlienShowBubblePack2, CommonItemsBundle.mcGreenTree, CommonItemsBundle.mcAlienAppearBehindTree, CommonItemsBundle.mcAlienLookBihindGreenTree } };
        /// <summary>
        /// mcLocation2_2 adds mcDarkTree, and neither location 2 clip lists spHitArea.
        /// </summary>
        public static readonly MovieClipResource mcLocation2_2 = new MovieClipResource("levels_base/LevelBaseBundle/mcLocation2_2")
        { depends = () => new object[] { CommonItemsBundle.mcAliensHammock, CommonItemsBundle.mcBoyTakeBeachBall, CommonItemsBundle.mcBeachBallJump2, CommonItemsBundle.mcBoyAppear, CommonItemsBundle.mcBoyMakeStopOnTheIsland, CommonItemsBundle.mcBoyShowBubbleOnTheIsland, CommonItemsBundle.mcBoyStandStillOnTheIsland, CommonItemsBundle.mcBoyMakeStepsOnTheIsland, CommonItemsBundle.mcAlienSleepingOnIsland, CommonItemsBundle.mcAlienCryingOnTheIsland, CommonItemsBundle.mcAlienWarningOnTheIsland, CommonItemsBundle.mcDarkTree } };
    }
}
