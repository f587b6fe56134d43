/*
 * Republishes the stage-wide touch input for one location controller. While initialized, it
 * forwards Stage.input's begin and end touches through its own events. Its virtual properties read
 * Stage.input's current touches, cursor and pressed flag on each access. onInitialize subscribes
 * and onDispose unsubscribes the same handlers, so the two calls must come in pairs.
 */
using System;
using System.Collections.Generic;
using ActionLib.Common.Utils;
using ActionLib.Display;
using BackMyBall.Location.Abstracts;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace BackMyBall.Location.Input
{
    public class LocInputWrapper : LocController
    {
        /// <summary>
        /// Nothing in this class subscribes this event to Stage.input; it fires only when
        /// dispatchPreTouchEvent is called, for example from a subclass.
        /// </summary>
        public event Action<TouchLocation> preTouchEvent;

        public event Action<TouchLocation> touchBeginEvent;

        public event Action<TouchLocation> touchEndEvent;

        public LocInputWrapper()
        {
        }

        public virtual List<TouchLocation> touchStates
        {
            get { return Stage.input.touchStates; }
        }

        public virtual Vector2 cursorPosition
        {
            get { return Stage.input.cursorPosition; }
        }

        public virtual bool isTouched
        {
            get { return Stage.input.isPressed; }
        }

        protected override void onInitialize()
        {
            this.addListeners();
        }

        protected override void onDispose()
        {
            this.removeListeners();
        }

        /// <summary>
        /// An override here needs a matching removeListeners override, because onDispose must
        /// detach exactly the delegates that were attached.
        /// </summary>
        protected virtual void addListeners()
        {
            Stage.input.touchBeginEvent += this.dispatchTouchBeginEvent;
            Stage.input.touchEndEvent += this.dispatchTouchEndEvent;
        }

        protected virtual void removeListeners()
        {
            Stage.input.touchBeginEvent -= this.dispatchTouchBeginEvent;
            Stage.input.touchEndEvent -= this.dispatchTouchEndEvent;
        }

        protected void dispatchPreTouchEvent(TouchLocation touchLocation)
        {
            EventUtil.dispatch(this.preTouchEvent, touchLocation);
        }

        protected void dispatchTouchBeginEvent(TouchLocation touchLocation)
        {
            EventUtil.dispatch(this.touchBeginEvent, touchLocation);
        }

        protected void dispatchTouchEndEvent(TouchLocation touchLocation)
        {
            EventUtil.dispatch(this.touchEndEvent, touchLocation);
        }
    }
}
