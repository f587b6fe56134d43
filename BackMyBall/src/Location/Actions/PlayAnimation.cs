using ActionLib.Engine.Renderers;
using ActionLib.Engine.Resources;

namespace BackMyBall.Location.Actions
{
    /// <summary>
    /// Plays the named object's clip (or resource, swapped in first) once and completes when it
    /// ends, then moves the object to onCompleteState. The bool (named loop in some levels and
    /// isEvenStart in another) plays from the first frame; without it the clip plays on from
    /// where it is.
    /// </summary>
    public class PlayAnimation : ActionBase
    {
        readonly bool _fromStart;

        GameLocation _loc;

        public MovieClipResource resource;
        public string onCompleteState;
        /// <summary>The object is locked (busy: it takes taps and does nothing) until the clip ends.</summary>
        public bool lockInProcces;
        public bool bringOnTop;
        public SoundResource defSound;

        public PlayAnimation( string name, bool loop = false, bool isEvenStart = false ) : base( name )
        {
            isAsync = true;
            _fromStart = loop || isEvenStart;
        }

        public override void execute()
        {
            // An object removed from the location plays nothing.
            if ( target == null || target.engine == null )
            {
                distpatchComplete();
                return;
            }

            _loc = loc;
            MovieClipRenderer renderer = target.renderer;
            if ( resource != null ) { renderer.resource = resource; }
            if ( bringOnTop ) { renderer.bringToTop(); }
            if ( defSound != null ) { _loc.effectsPlayer.play( defSound ); }

            if ( renderer.clip == null )
            {
                complete();
                return;
            }

            if ( lockInProcces ) { target.locked = true; }

            if ( _fromStart ) { renderer.clip.currentFrame = 0; }
            renderer.playCompleteEvent -= onPlayComplete;
            renderer.playCompleteEvent += onPlayComplete;
            renderer.play( false );
        }

        void onPlayComplete( MovieClipRenderer renderer )
        {
            renderer.playCompleteEvent -= onPlayComplete;
            // A clip of a location already left completes nothing.
            if ( GameLocation.instance != _loc ) { return; }

            if ( lockInProcces ) { target.locked = false; }
            complete();
        }

        void complete()
        {
            distpatchComplete();
            if ( onCompleteState != null ) { target.setActiveStateByName( onCompleteState ); }
        }
    }
}
