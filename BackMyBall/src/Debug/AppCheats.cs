/*
 * Debug cheat panel for the game, created only in debug and ad hoc builds. populateCheats
 * registers hot keys and buttons: navigation, pack jumps, state resets and device-type switches on
 * every screen, plus extra entries chosen by whichever screen UI.currentScreen is when the panel
 * is populated. The private helpers edit the current pack's level data directly, save through
 * app.saveNow and then usually return to the level select screen. Toggle buttons embed the flag's
 * current value in their label and call refreshCheats after flipping it.
 */
using ActionLib.Common.Commands;
using ActionLib.Common.Utils;
using ActionLib.Projects.Debug;
using Application = BackMyBall.Application;
using ActionLib.UserInterface;
using Microsoft.Xna.Framework.Input;
using BackMyBall.Data;
using ActionLib.Platforms;
using BackMyBall.UserInterface.Screens;
using BackMyBall.UserInterface.Dialogs;
using ActionLib.Services.GameCenter;
using BackMyBall.Location.Actions;
using Microsoft.Xna.Framework;
using BackMyBall.Location;
using BackMyBall.Abstracts;
using ActionLib.Common.Logging;
using ActionLib.Engine.Media;

namespace BackMyBall.Debug
{
    class AppCheats : CheatsController
    {
        static readonly Logger _logger = Logger.create<AppCheats>();

        /// <summary>
        /// Private so that instances come only from initialize, which checks the build
        /// configuration first.
        /// </summary>
        AppCheats()
        {
         }

        static Application app
        {
            get { return Application.instance; }
        }

        public static void initialize()
        {
            // Any other build configuration constructs no cheats controller.
            if (app.buildConfig == BuildConfig.CFG_DEBUG || app.buildConfig == BuildConfig.CFG_AD_HOC)
            {
                new AppCheats();
            }
        }

        protected override void populateCheats()
        {
            addHotKey( "exitApp", Keys.Escape, app.exit );
            // The build info button toggles the cheats panel, and its label font scale is halved
            // after creation.
            var label = addButton( "build: " + 6141 + ", highDef: " + ActionLib.Engine.Resources.ResourceManager.useHighDefTextures, toggleCheats, true ).label;
            label.fontScale *= 0.5f;

            addButton( "start screen", Navigation.gotoMainMenu, Keys.V );
            addButton( "outro screen", Navigation.goToOutroScreen, Keys.O );
            addButton( "play intro", Navigation.playIntro, Keys.Y );

            addButton( "select pack", Navigation.gotoSelectPackScreen, Keys.B );

            // Pack buttons set Pack.currentPack before navigating, because the level select screen
            // and the helpers below all read the current pack.
            addButton( "pack 1", () =>
            {
                Pack.currentPack = Pack.PACK_ROOM;
                Navigation.gotoSelectLevelScreen( Pack.currentPack );
            }, Keys.M );
            addButton( "pack 2", () =>
            {
                Pack.currentPack = Pack.PACK_ISLAND;
                Navigation.gotoSelectLevelScreen( Pack.currentPack );
            }, Keys.M );

            // Bonus buttons skip level select and play the pack's bonus level directly.
            addButton( "bonus 1", () =>
            {
                Pack.currentPack = Pack.PACK_ROOM;
                Navigation.playLevel( Pack.currentPack.getBonusLevelData() );
            }, true );
            addButton( "bonus 2", () =>
            {
                Pack.currentPack = Pack.PACK_ISLAND;
                Navigation.playLevel( Pack.currentPack.getBonusLevelData() );
            }, true );


            addButton( "app_data: reset all", resetGameState, Keys.D0 );

            addButton( "buy 50 hints", () => { app.data.walkthroughCount += 50; }, true );

            // Screen checks run when the panel is populated, so these location entries appear only
            // while a LocationScreen is current.
            if ( ActionLib.UserInterface.UI.currentScreen is LocationScreen )
            {
                addButton( "next level", () =>
                {
                    Pack.currentPack.increaseLevelCount();
                    Navigation.playLevel( Pack.currentPack.getCurrentLevelData() );
                }, Keys.N );

                addButton( "test memory", testMemory, Keys.X );

                //keys
                addButton( "add walkThrough", () => { app.data.walkthroughCount += 1; }, true );

                //levels
                addButton( "win level", () =>
                {
                    // Bonus levels return to level select instead of running LevelWinCommand.
                    if ( GameLocation.instance.levelData.isBonusLevel )
                    {
                        Navigation.gotoSelectLevelScreen( Pack.currentPack );
                    }
                    else
                    {
                        new LevelWinCommand().execute();
                    }
                }, Keys.W );
                addButton( "play tutorial", () =>
                {
                    Navigation.playTutorial( Pack.currentPack.getCurrentLevelData() );
                }, true );
                addButton( "rec tutorial", recLevel, true );

                addButton( "set valume 0.5", () =>
                {
                    GameLocation.instance.setVolume(0.1f);
                }, true );

                addButton( "set valume 1", () =>
                {
                    GameLocation.instance.setVolume( 1 );
                }, true );
            }

            if ( ActionLib.UserInterface.UI.currentScreen is MainMenuScreen )
            {
                addButton( "rate", () =>
                {
                    new ShowRateDialogCommand().execute();
                }, true );

                addButton( "debug: show log", () => {
                    ActionLib.UserInterface.UI.showDialog( new LogDialog(), Vector2.Zero );
                }, true );

                // These labels capture the flag at populate time, so the toggle helpers call
                // refreshCheats to let the shown value change.
                addButton( "toggle discount: " + app.data.isDiscount, toggleDiscount, true );
                addButton( "toggle tutorial completed: " + app.data.tutorialCompleted, toggleTutorial, true );

                addButton( "show GameCenter", GameCenterApi.connect, true );
                addButton( "show GameCenter", GameCenterApi.showAchievements, true );
            }

            if ( ActionLib.UserInterface.UI.currentScreen is SelectLevelScreen )
            {
                addButton( "collect All Bonus Stars", () => { collectBonusStars(Pack.currentPack.getTotalStars());}, true );
                addButton( "collect All Bonus Stars -1", () => { collectBonusStars(Pack.currentPack.getTotalStars()-1); }, true );
                addButton( "open next pack", openNextPack, true );
                addButton( "almost open next pack", () =>
                {
                    Pack nextPackData = Pack.currentPack.getNextPackData();
                    if ( nextPackData != null )
                    {
                        // All levels are completed first, then stars are collected up to one short
                        // of the next pack's threshold; collectBonusStars saves and navigates
                        // itself, and the extra saveNow follows it.
                        completeAllLevels();
                        collectBonusStars( nextPackData.starsToOpen - 1 );
                        app.saveNow();
                    }
                }, true );
            }

            // Function keys switch the simulated device type; these hot keys are registered
            // whatever the current screen.
            addHotKey( "deviceType: iPad", Keys.F1, () => { app.debug.changeDeviceType( DeviceType.IPAD ); } );
            addHotKey( "deviceType: iPhone4", Keys.F2, () => { app.debug.changeDeviceType( DeviceType.IPHONE4 ); } );
            addHotKey( "deviceType: iPhone5", Keys.F3, () => { app.debug.changeDeviceType( DeviceType.IPHONE5 ); } );
            addHotKey( "deviceType: next", Keys.F8, () => { app.debug.setNextDeviceType(); } );
            addHotKey( "deviceType: prev", Keys.F7, () => { app.debug.setPrevDeviceType(); } );
        }

        /// <summary>
        /// Marks every level of the current pack completed and enabled, without saving.
        /// </summary>
        void completeAllLevels()
        {
            Pack.currentPack.levels.ForEach( (levelData) => {
                levelData.isCompleted = true;
                levelData.enabled = true;
            } );
        }

        /// <summary>
        /// Does nothing when the current pack has no next pack. Otherwise it collects as many bonus
        /// stars as the next pack needs, completes every level, flags that pack's renderer entry to
        /// play its unlock animation and saves again. With starsToOpen 4 and 6 levels, levels 1 to
        /// 4 get stars, then all six are completed.
        /// </summary>
        void openNextPack()
        {
            var nextPack = Pack.currentPack.getNextPackData();

            if ( nextPack != null )
            {
                collectBonusStars( nextPack.starsToOpen );
                completeAllLevels();

                LevelPackRendererData.packList.Find(it => it.pack==nextPack).isShowUnlockAnim = true;


                app.saveNow();
            }

        }

        /// <summary>
        /// Gives bonus stars to the first numOfStars levels in order, also completing them, and
        /// enables every level; then saves and opens level select for the current pack. Example: 5
        /// levels and numOfStars 3 star levels 1 to 3 and enable all 5. Zero stars no level; a
        /// count above the level total, or a negative one, never equals the counter, so every level
        /// gets a star.
        /// </summary>
        void collectBonusStars(int numOfStars)
        {
            int achievedTotalStars = 0;
            Pack.currentPack.levels.ForEach( ( levelData ) =>
             {
                 if ( achievedTotalStars != numOfStars )
                 {
                     levelData.bonusStarAchieved = true;
                     levelData.isCompleted = true;
                     achievedTotalStars++;
                 }
                 levelData.enabled = true;
             } );

            app.saveNow();

            Navigation.gotoSelectLevelScreen( Pack.currentPack );
        }

        void toggleDiscount()
        {
            app.data.isDiscount = !app.data.isDiscount;
            refreshCheats();
        }

        void toggleTutorial()
        {
            app.data.tutorialCompleted = !app.data.tutorialCompleted;
            refreshCheats();
        }

        void resetGameState()
        {
            app.resetPersistentData( true );
            BackMyBall.Navigation.gotoMainMenu();
        }


        void recLevel()
        {
            Navigation.recTutorial( Pack.currentPack.getCurrentLevelData() );
        }

        void testMemory()
        {
            // Markers at error level bracket whatever collectAndTest logs.
            _logger.error("--------- test memory leaks -------------");
            MemoryLeakController.collectAndTest();
            _logger.error("----------------------");
        }
    }
}
