/*
 * Sets up and holds the game's single Application object. createInstance configures logging,
 * builds the instance and calls initialize. initialize brings up the platform, third-party
 * services, resource paths, app data, music volume, saved data and achievements, then starts the
 * stage with onStageReady as its callback. That callback fixes the logical screen size and root
 * scale, starts the UI and queues the startup command. The instance then serves as the shared
 * access point for build flags, mute settings, the app log and saving through one persister that
 * exists only after initialize.
 */
using System;
using System.Runtime.CompilerServices;
using ActionLib.Common.Events;
using ActionLib.Common.Logging;
using ActionLib.Common.Logging.Adapters;
using ActionLib.Common.Utils;
using ActionLib.Display;
using ActionLib.Engine.Media;
using ActionLib.Engine.Particles;
using ActionLib.Engine.Resources;
using ActionLib.Platforms;
using ActionLib.Projects;
using ActionLib.UserInterface;
using ActionLib.UserInterface.Controls;
using BackMyBall.Achievements;
using BackMyBall.Services;
using BackMyBall.Services.PlayHaven;
using BackMyBall.UserInterface;
using BackMyBall.Data;
using Microsoft.Xna.Framework;

namespace BackMyBall
{
    public class Application
    {
        public const string APP_VERSION = "1.0.1";
        public const float VOLUME = 0.6f;
        public const string APP_PAGE_URL = "https://www.facebook.com/example.game.page";
        public const string APP_PAGE_NATIVE_URL = "fb://profile/000000000000000";
        public readonly BuildConfig buildConfig;
        public readonly AppConfig appConfig;

        /// <summary>
        /// Assigned only by createInstance, so it is null until that has run.
        /// </summary>
        public static Application instance { get; internal set; }

        public Action<Exception> exceptionHandler;

        public Rectangle bounds { get; private set; }
        public AppData data { get; private set; }
        public readonly DebugService debug = new DebugService();
        public SoundPlayer effects = SoundPlayer.instance;
        public MusicPlayer music = new MusicPlayer();

        /// <summary>
        /// Logical size limits for setupSizeAndScale: height starts at the max (768) and may drop
        /// toward the min (666) until the width fits under the max (1240).
        /// </summary>
        public static Vector2 minAppSize = new Vector2(930f,666f);  
        public static Vector2 maxAppSize = new Vector2(1240f,768f);

        private readonly ErrorService _errorService = new ErrorService();
        /// <summary>
        /// Created and loaded in initialize. saveNow, saveLater and resetPersistentData all go
        /// through it, so they need initialize to have run first.
        /// </summary>
        private AppPersister _so;

        private static readonly Logger _logger = Logger.create<Application>();

        public static EventSender facebookLinkClickedEvent = new EventSender();
        public static EventSender gameCompleteEvent = new EventSender();


        #region Public properties
        public PersistenceProvider storage
        {
            get { return PersistenceProvider.instance; 
            }
            
        }
        public bool musicMuted
        {
            get { return music.muted; }
            set
            {
                music.muted = value;
            }
        }

        public bool effectsMuted
        {
            get { return effects.muted; }
            set
            {
                effects.muted = value;
            }
        }

        /// <summary>
        /// RELEASE is in none of these three flags. DEV and PROFILING count as both dev and debug,
        /// while DEBUG counts only as debug.
        /// </summary>
        public bool isAdHocOrProduction
        {
            get
            {
                return buildConfig == BuildConfig.CFG_AD_HOC ||
                       buildConfig == BuildConfig.CFG_APP_STORE;
            }
        }

        public bool isDevMode
        {
            get
            {
                return buildConfig == BuildConfig.CFG_DEV ||
                       buildConfig == BuildConfig.CFG_PROFILING;
            }
        }

        public bool isDebugMode
        {
            get
            {
                return buildConfig == BuildConfig.CFG_DEV ||
                       buildConfig == BuildConfig.CFG_DEBUG ||
                       buildConfig == BuildConfig.CFG_PROFILING;
            }
        }
        #endregion

        public static void createInstance(BuildConfig buildConfig, AppConfig appConfig)
        {
            DeviceOrientation.isPortrait = false;
            // logger
            Logger.defaultLevel = LogLevel.ERROR;
            // Wraps whatever adapter was the default so that log output is also kept as history,
            // which getAppLog reads back.
            Logger.defaultAdapter = new HistoryLogAdapter(Logger.defaultAdapter);
            MonoGamePatching.traceFormatHandler = Logger.defaultLogger.warnFormat;
            // The instance is assigned before initialize runs, so code reached from initialize can
            // already use Application.instance.
            instance = new Application(buildConfig, appConfig);
            instance.initialize();
        }

        public Application(BuildConfig buildConfig, AppConfig appConfig)
        {
            this.buildConfig = buildConfig;
            this.appConfig = appConfig;
        } 

        public void initialize()
        {
            int versionCode = 6141;
            AppInfo.version = versionCode.ToString(); 
            PlayHavenApi.createInstance("YOUR_PLAYHAVEN_TOKEN", "YOUR_PLAYHAVEN_SECRET");

            AppPlatform.createInstance();
            // Needs both the PlayHavenApi instance and AppPlatform created just above.
            // requestForApp then runs on each app activation event.
            AppPlatform.appActivateEvent += PlayHavenApi.instance.requestForApp;    
            AnalyticsServices.initialize(); 
            _errorService.initialize(); 

            var platform = AppPlatform.instance;
            ResourceManager.contentRoot = platform.assetPath;
            ResourceManager.useHighDefTextures = platform.highDefTextures; 

            // Forces the LevelData static constructor to run now, before AppData is built, instead
            // of on its first use.
            RuntimeHelpers.RunClassConstructor(typeof(LevelData).TypeHandle);
 
            data = new AppData();

            music.defaultVolume = VOLUME;
            music.volume = VOLUME; 
             
            _so = new AppPersister();
            _so.loadData();

            data.setPreferredLang(platform.langId);

            AchievementsController.initialize();
            initDisplay();
        }

        private void initDisplay()
        {
            DisplayObject.defaultTicksPerFrame= 2;
            ParticlesEmitter.globalScale = .5f;
            Stage.initialize(Microsoft.Xna.Framework.DisplayOrientation.LandscapeLeft | Microsoft.Xna.Framework.DisplayOrientation.LandscapeRight);
            Stage.useFillColor = false;
            // Sizing, UI setup and startup wait for the onStageReady callback instead of running
            // here.
            Stage.run(onStageReady);
        }

        /// <summary>
        /// Portrait sizes are swapped to landscape and high-def stages are halved. Height then
        /// starts at 768 and drops by one until the width fits within 1240 or the height reaches
        /// 666. Example: a 1136x640 stage gives width 1363 at height 768; the loop stops at height
        /// 698 (width 1238.95), so bounds are 1238x698 and root scale is 640/698, about 0.917.
        /// </summary>
        public void setupSizeAndScale()
        {
            var stageSize = Stage.size; 
            if (stageSize.Y > stageSize.X)
            {
                stageSize = new Point(stageSize.Y, stageSize.X);
            }

            var canvasSize = new Point(stageSize.X, stageSize.Y);

            if (AppPlatform.instance.highDefTextures)
            {
                // This is integer division, so an odd dimension is truncated. Example: a 2048x1536
                // high-def stage becomes 1024x768, which fits without looping and yields a root
                // scale of 2.
                canvasSize.X /= 2;
                canvasSize.Y /= 2;
            }

            float definedHeight = maxAppSize.Y;
            float scale = canvasSize.Y / definedHeight; 
            float definedWidth = canvasSize.X / scale;

            while (definedHeight > minAppSize.Y && definedWidth > maxAppSize.X)
            {
                --definedHeight;
                scale = canvasSize.Y / definedHeight; 
                definedWidth = canvasSize.X / scale;
            }

            bounds = new Rectangle(
                0,
                0,
                (int)definedWidth,
                (int)definedHeight
                );
            // Scales against the full stage, not the halved canvas, so high-def stages get twice
            // the canvas ratio.
            Stage.root.scaleXY = stageSize.Y / definedHeight;
        }

        private void onStageReady()
        {
            setupSizeAndScale();
            UI.initialize(Stage.root, bounds);
            UI.screenChangingEvent += it => UI.hideAllDialogs();
            UI.screenChangedEvent += onScreenChangedEvent;
            UIStyles.applyDeviceType();
            Stage.addEvent(new StartupCommand().execute);
        }

        private void onScreenChangedEvent(WindowBase screen)
        {
            // Only CFG_DEBUG runs the leak check, not every config that isDebugMode accepts. The
            // check is queued with Stage.addEvent rather than run inside the event handler.
            if (buildConfig == BuildConfig.CFG_DEBUG)
            {
                Stage.addEvent(() =>
                {
                    MemoryLeakController.collectAndTest();
                    MemoryLeakController.trackObject(screen);

                }); 
            }
        }


        /// <summary>
        /// Returns history only when the default adapter is a HistoryLogAdapter, as createInstance
        /// installs; otherwise returns an empty string.
        /// </summary>
        public string getAppLog()
        {
            if (Logger.defaultAdapter is HistoryLogAdapter)
                return (Logger.defaultAdapter as HistoryLogAdapter).getHistory(); 
            return string.Empty;
        }

        public void exit()
        {
            Stage.dispose();
            ResourceManager.dispose();
        }

        public void resetPersistentData(bool resetAll = false)
        {
            if (resetAll)
            {
                data.resetAllPersistentData();
            }
            else
            {
                data.resetPersistentData(); 
            }
            // Both mute flags are cleared and packs are reset before saving immediately rather
            // than through saveLater.
            musicMuted = false;
            effectsMuted = false;
            Pack.reset();
            _so.saveNow();
        }

        public void logMemoryUsage()
        {
            // Integer division by one million, so the value is whole decimal megabytes and
            // anything under that logs 0. Passing false means no collection is forced first.
            long mem = GC.GetTotalMemory(false) / 1000000;
            _logger.infoFormat("memory used: {0}", mem);
        }

        public void saveNow()
        {
            _so.saveNow();
        }

        public void saveLater()
        {
            _so.saveLater();
        }
    }
}
