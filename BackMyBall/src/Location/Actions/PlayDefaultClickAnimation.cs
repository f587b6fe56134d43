using ActionLib.Display;
using BackMyBall.Bundles;
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// The ripple of a tap on the location, played once over the scene at the touch point.
    /// </summary>
    public class PlayDefaultClickAnimation : ActionBase
    {
        /// <summary>Ripples now playing in the location; StageClickEffects caps it.</summary>
        public static int instancesCounter;

        readonly Vector2 _position;

        public PlayDefaultClickAnimation( Vector2 position )
        {
            _position = position;
            isAsync = true;
        }

        public override void execute()
        {
            GameLocation location = loc;
            instancesCounter++;

            MovieClip clip = new MovieClip( location.foreLayer, InterfaceBundle.mcClickAnimation ) { position = _position, loop = false };
            clip.playCompleteEvent += ( played ) =>
            {
                played.detachFromContainer();
                if ( GameLocation.instance != location ) { return; }
                instancesCounter--;
                distpatchComplete();
            };
            clip.play();
        }
    }
}
