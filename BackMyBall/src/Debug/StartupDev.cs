/*
 * Startup command for development runs: construction raises MusicPlayer logging to debug level,
 * and execution opens the main menu.
 */
using ActionLib.Common.Logging;
using ActionLib.Engine.Media;
using BackMyBall.Abstracts;

namespace BackMyBall.Debug
{
    class StartupDev : AppCommand
    {
        public StartupDev()
        {
            Logger.setLevel<MusicPlayer>(LogLevel.DEBUG);
        }

        public override void execute()
        {
            Navigation.gotoMainMenu();
        }
    }
}
