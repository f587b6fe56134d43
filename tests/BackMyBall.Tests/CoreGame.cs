using System;
using System.IO;
using ActionLib.Display;
using ActionLib.Engine.Media;
using ActionLib.Platforms;
using BackMyBall.Data;

namespace BackMyBall.Tests
{
    /// <summary>
    /// The program's start over a storage folder of its own; start() again is a player reopening
    /// the game. Disposing it leaves the packs as a new player has them.
    /// </summary>
    sealed class CoreGame : IDisposable
    {
        readonly string _folder = Path.Combine(Path.GetTempPath(), "bmb-core-" + Guid.NewGuid().ToString("N"));

        public readonly StringWriter output = new StringWriter();

        public CoreGame()
        {
            start();
        }

        public Application app
        {
            get { return Application.instance; }
        }

        /// <summary>The one text the game keeps in its storage.</summary>
        public string savedFile
        {
            get { return Directory.GetFiles(_folder)[0]; }
        }

        public void start()
        {
            Stage.dispose();
            Stage.output = output;
            PersistenceProvider.folder = _folder;
            Application.createInstance(BuildConfig.CFG_RELEASE, new AppConfig { isGameCircleEnabled = true, isBulkyServicesEnabled = true });
            Stage.wait(1000);
        }

        public void Dispose()
        {
            Stage.dispose();
            Stage.output = Console.Out;
            Pack.reset();
            SoundPlayer.instance.muted = false;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }
    }
}
