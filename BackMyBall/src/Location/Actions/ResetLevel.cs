using ActionLib.Display;
using BackMyBall.Data;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The level is lost or restarted: LevelData.levelFailedEvent is raised, the replay counted,
    /// and on the next tick the same level is built again from its start, in the same behaviour.
    /// </summary>
    public class ResetLevel : ActionBase
    {
        public ResetLevel()
        {
        }

        public override void execute()
        {
            GameLocation location = loc;
            LevelData levelData = location.levelData;
            levelData.numOfReplays++;
            LevelData.levelFailedEvent.dispatch( levelData );

            Stage.addEvent( () =>
            {
                // A second reset of the same location (a loss and the button together) is dropped.
                if ( GameLocation.instance != location ) { return; }

                if ( location.behavior == LocationBehavior.TUTORIAL_READ ) { Navigation.playTutorial( levelData ); }
                else if ( location.behavior == LocationBehavior.TUTORIAL_WRITE ) { Navigation.recTutorial( levelData ); }
                else { Navigation.playLevel( levelData ); }
            } );
        }
    }
}
