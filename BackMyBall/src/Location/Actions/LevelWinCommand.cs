using ActionLib.Display;
using BackMyBall.Data;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The level is won: it is marked completed, the next level of its pack is enabled, the
    /// progress saved and LevelData.levelCompletedEvent raised; then, on the next tick, the next
    /// level starts, or the level grid opens when the pack is done, or the outro when every pack
    /// is; the last tutorial level completes the tutorial and opens pack selection. A walkthrough
    /// (recorded or replayed) counts nothing and hands the level to the player.
    /// </summary>
    public class LevelWinCommand : ActionBase
    {
        public LevelWinCommand()
        {
        }

        public override void execute()
        {
            GameLocation location = loc;
            LevelData levelData = location.levelData;

            if ( location.behavior != LocationBehavior.GAME_PLAY )
            {
                Stage.addEvent( () => Navigation.playLevel( levelData ) );
                return;
            }

            Pack pack = levelData.pack;
            LevelData next = levelData.num + 1 < pack.levels.Count ? pack.levels[levelData.num + 1] : null;
            if ( next != null && next.isBonusLevel ) { next = null; }

            if ( levelData.isCompleted ) { levelData.isCompletedSecondTime = true; }
            levelData.isCompleted = true;
            if ( next != null ) { next.enabled = true; }

            bool tutorialCompleted = pack == Pack.TUTORIAL && next == null;
            if ( tutorialCompleted ) { Application.instance.data.tutorialCompleted = true; }

            Application.instance.saveNow();
            LevelData.levelCompletedEvent.dispatch( levelData );

            // The location is left after the chain that won it has returned.
            Stage.addEvent( () =>
            {
                if ( GameLocation.instance != location ) { return; }

                if ( next != null )
                {
                    pack.setLevel( next.num );
                    Navigation.playLevel( next );
                }
                else if ( tutorialCompleted )
                {
                    Navigation.gotoSelectPackScreen();
                }
                else if ( Pack.allPacksCompleted() )
                {
                    Navigation.goToOutroScreen();
                }
                else
                {
                    Navigation.gotoSelectLevelScreen( pack );
                }
            } );
        }
    }
}
