/*
 * Loads the persistent bundles into a cleared ResourceManager and then one level bundle. It checks
 * that the level bundle brings in the pack bundles its clips depend on but not another level's,
 * and that unloadAll drops these and keeps the persistent bundles loaded.
 */
using System.Linq;
using ActionLib.Engine.Resources;
using BackMyBall.Bundles;
using Xunit;

namespace BackMyBall.Tests
{
    public class BundleTests
    {
        [Fact]
        public void aLevelBundleBringsInWhatItsClipsDependOnAndUnloadingKeepsThePersistentOnes()
        {
            ResourceManager.dispose();
            foreach (var bundle in AppBundles.persistentBundles)
                ResourceManager.load(bundle);
            ResourceManager.load(AppBundles.level2002Bundle);

            Assert.True(ResourceManager.isLoaded(Pack1Bundle.mcGap));
            Assert.True(ResourceManager.isLoaded(PackTutorBundle.mcCubeToTheGape));
            Assert.False(ResourceManager.isLoaded(Level2Bundle.mcLevel2));

            ResourceManager.unloadAll();

            Assert.False(ResourceManager.isLoaded(PackTutorBundle.mcCubeToTheGape));
            // Compared as arrays, so the persistent bundles must remain in the order they were
            // loaded.
            Assert.Equal(AppBundles.persistentBundles, ResourceManager.loadedBundles.ToArray());
            Assert.True(ResourceManager.isLoaded(AppSounds.soundRaven));
        }
    }
}
