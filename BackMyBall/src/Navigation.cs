using ActionLib.Platforms;
using ActionLib.UserInterface;
using BackMyBall.Data;
using BackMyBall.Location;
using BackMyBall.UserInterface.Screens;

namespace BackMyBall
{
    /// <summary>
    /// Moves between the screens. Both spellings, goto and goTo, are the ones the callers use.
    /// </summary>
    public static class Navigation
    {
        public static void gotoMainMenu()
        {
            UI.showScreen(new MainMenuScreen());
        }

        public static void goToOutroScreen()
        {
            UI.showScreen(new OutroScreen());
        }

        public static void goToCreditsScreen()
        {
            UI.showScreen(new CreditsScreen());
        }

        public static void playIntro()
        {
            UI.showScreen(new IntroScreen());
        }

        public static void gotoSelectPackScreen()
        {
            UI.showScreen(new SelectPackScreen());
        }

        public static void gotoSelectLevelScreen(Pack pack)
        {
            UI.showScreen(new SelectLevelScreen(pack));
        }

        /// <summary>
        /// Starts the level for the player; a level started before counts as started a second time.
        /// </summary>
        public static void playLevel(LevelData levelData)
        {
            if (levelData.isStarted)
                levelData.isStartedSecondTime = true;
            levelData.isStarted = true;
            UI.showScreen(new LocationScreen(levelData, LocationBehavior.GAME_PLAY));
        }

        /// <summary>
        /// Replays the level's recorded walkthrough.
        /// </summary>
        public static void playTutorial(LevelData levelData)
        {
            UI.showScreen(new LocationScreen(levelData, LocationBehavior.TUTORIAL_READ));
        }

        /// <summary>
        /// Plays the level while recording the player's touches as its walkthrough.
        /// </summary>
        public static void recTutorial(LevelData levelData)
        {
            UI.showScreen(new LocationScreen(levelData, LocationBehavior.TUTORIAL_WRITE));
        }

        public static void goToFacebookAppPage()
        {
            AppPlatform.instance.openUrl(Application.APP_PAGE_URL);
            Application.facebookLinkClickedEvent.dispatch();
        }
    }
}
