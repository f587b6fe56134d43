using ActionLib.Engine.Resources;
using Microsoft.Xna.Framework;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Shows another clip for the named object. A new clip rests on its first frame until a
    /// PlayAnimation; the same clip set again keeps its frame. The bool (named resetAnimation in
    /// some levels and stoped in others) restarts the clip and keeps it looping as the object's
    /// resting animation.
    /// </summary>
    public class ChangeRenderer : ActionBase
    {
        readonly MovieClipResource _resource;
        readonly bool _looped;

        /// <summary>A place marker of the level; the object moves there.</summary>
        public string placeName;
        /// <summary>
        /// The clip is the resting clip of a settled object: a state without a click action of
        /// its own gets one that plays the clip, the object's default reaction to a tap.
        /// </summary>
        public bool locState;
        /// <summary>The clip stays on its first frame whatever the bool says.</summary>
        public bool alwaysStatic;

        public ChangeRenderer( string name, MovieClipResource resource, bool resetAnimation = false, bool stoped = false )
            : base( name )
        {
            _resource = resource;
            _looped = resetAnimation || stoped;
        }

        public override void execute()
        {
            // An object removed earlier in the level is left alone.
            if ( target == null ) { return; }

            if ( placeName != null )
            {
                Vector2 place = loc.posManager.getPosition( placeName );
                target.position.x = place.X;
                target.position.y = place.Y;
            }

            var renderer = target.renderer;
            bool sameClip = renderer.resource == _resource;
            renderer.resource = _resource;

            if ( alwaysStatic )
            {
                renderer.stop();
                renderer.clip.currentFrame = 0;
            }
            else if ( _looped )
            {
                renderer.clip.currentFrame = 0;
                renderer.play( true );
            }
            else if ( !sameClip )
            {
                renderer.stop();
            }

            if ( locState && target.currentState.clickAction == null )
            {
                target.currentState.clickAction = new PlayAnimation( target.name, true ) { lockInProcces = true };
            }

            if ( onCompleteAction != null ) { onCompleteAction.execute(); }
        }
    }
}
