/*
 * Represents one priority level of location input. It remembers the id of the touch that started
 * it, exposes that touch's current state, and re-raises begin and end events to its own
 * subscribers. swallow is cleared before each dispatch, so a handler claims the touch by setting
 * it.
 */
using ActionLib.Common.Utils;
using BackMyBall.Location.Abstracts;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;



namespace BackMyBall.Location.Input
{
	public class LocInputListener : LocContext
	{
		public int priority{ get; private set; }
		public bool isTouched{ get; private set; }
		public bool swallow { get; set; }
		public int touchId { get; private set; }
		public event Action<TouchLocation> touchBeginEvent;
		public event Action<TouchLocation> touchEndEvent;

		public LocInputListener(int priority)
		{
			this.priority = priority;
		}

		public TouchLocation touchLocation
		{
			get
			{
				// Searches the wrapper's current touches for the recorded id. If the id is absent,
				// a default TouchLocation at position zero is returned.
				List<TouchLocation> states = loc.inputWrapper.touchStates;
				foreach(TouchLocation location in states)
				{
					if(location.Id == touchId)
						return location;
				}

				return new TouchLocation();
			}
		}

		public Vector2 touchPosition
		{
			get
			{
				// Uses the wrapper's cursor, not the touch this listener recorded.
				return loc.inputWrapper.cursorPosition;
			}
		}

		public void dispatchTouchBeginEvent(TouchLocation touchLocation)
		{
			touchId = touchLocation.Id;
			isTouched = true;
			swallow = false;
			EventUtil.dispatch(touchBeginEvent, touchLocation);
		}

		public void dispatchTouchEndEvent(TouchLocation touchLocation)
		{
			// touchId is kept after the end event, so the id stays matched until the next begin.
			isTouched = false;
			swallow = false;
			EventUtil.dispatch(touchEndEvent, touchLocation);
		}
		
		public Vector2 getLocCursorPosition()
		{
			// Returns the position in content-local coordinates.
			return loc.content.globalToLocal (touchLocation.Position);
		}
	}
}
