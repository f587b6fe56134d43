using System;
using System.Linq;
using ActionLib.Display;
using ActionLib.Platforms.Android;
using ActionLib.Services.GameCenter.amazon;

namespace BackMyBall
{
    /// <summary>
    /// Starts the game as the Android host starts the Amazon build, then runs the device commands
    /// typed on standard input until `quit` or the end of input.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            BuildConfig config = BuildConfig.CFG_RELEASE;
            if (args.Length > 0 && !tryParseConfig(args[0], out config))
            {
                Console.Error.WriteLine("unknown build config: " + args[0] + "; one of: " +
                                        string.Join(", ", Enum.GetValues<BuildConfig>().Select(c => c.getName())));
                return 1;
            }

            start(config);
            Stage.runCommands(Console.In);
            return 0;
        }

        /// <summary>
        /// Creates the activity and the game, then resumes the activity, as Android does right
        /// after creating it.
        /// </summary>
        internal static void start(BuildConfig config)
        {
            var activity = new AndroidActivityBase();
            GameCenterApiAmazon.initialize(activity);
            Application.createInstance(config, new AppConfig { isGameCircleEnabled = true, isBulkyServicesEnabled = true });

            Stage.exitHandler = Application.instance.exit;
            Stage.execute("resume");
        }

        static bool tryParseConfig(string name, out BuildConfig config)
        {
            foreach (BuildConfig c in Enum.GetValues<BuildConfig>())
            {
                if (c.getName() == name)
                {
                    config = c;
                    return true;
                }
            }
            config = BuildConfig.CFG_RELEASE;
            return false;
        }
    }
}
