using ActionLib.Display;
using ActionLib.Engine.Resources;
using ActionLib.UserInterface;
using BackMyBall.Abstracts;
using BackMyBall.Bundles;
using BackMyBall.Debug;
using BackMyBall.UserInterface.Screens;

namespace BackMyBall
{
    /// <summary>
    /// The first command once the stage is ready: the preloader stays on screen while the
    /// persistent bundles load, one a tick, then the cheats are set up and the first screen opens
    /// (the dev start-up in the Dev build, the main menu otherwise).
    /// </summary>
    class StartupCommand : AppCommand
    {
        int _loaded;

        public override void execute()
        {
            UI.showScreen(new PreloaderScreen());
            Stage.addEvent(loadNext);
        }

        void loadNext()
        {
            if (_loaded < AppBundles.persistentBundles.Length)
            {
                ResourceManager.load(AppBundles.persistentBundles[_loaded++]);
                Stage.addEvent(loadNext);
                return;
            }

            AppCheats.initialize();
            if (Application.instance.buildConfig == BuildConfig.CFG_DEV)
            {
                new StartupDev().execute();
            }
            else
            {
                Navigation.gotoMainMenu();
            }
        }
    }
}
