/*
 * Plays a one-shot star flash at the given point on the location's fore layer and completes when
 * the clip ends.
 */
using ActionLib.Display;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// In a walkthrough replay, flashes a star where the next recorded tap will land.
    /// </summary>
    public class PlayHintAnimation : ActionBase
    {
        readonly Vector2 _position;

        public PlayHintAnimation( Vector2 position )
        {
            _position = position;
            isAsync = true;
        }

        public override void execute()
        {
            GameLocation location = loc;
            MovieClip clip = new MovieClip( location.foreLayer, InterfaceBundle.mcStarFlashing ) { position = _position, loop = false };
            clip.playCompleteEvent += ( played ) =>
            {
                // The clip is detached even after the location changed, but completion goes only
                // to the location that started it.
                played.detachFromContainer();
                if ( GameLocation.instance == location ) { distpatchComplete(); }
            };
            clip.play();
        }
    }
}
