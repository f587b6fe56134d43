/*
 * Passes touch begin and end events from the location's input wrapper to listeners, keeping one
 * listener per priority, ordered from highest to lowest priority. getListener creates a listener
 * on demand and re-sorts the list. Once a listener sets swallow during its event, delivery to
 * lower-priority listeners stops.
 */
using BackMyBall.Location.Abstracts;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;



namespace BackMyBall.Location.Input
{
	public class LocInputController : LocController
	{
		List<LocInputListener> _listeners = new List<LocInputListener>();
		
		public LocInputController()
		{
		}

		protected override void onInitialize()
		{
			loc.inputWrapper.touchBeginEvent += onTouchBegin;
			loc.inputWrapper.touchEndEvent += onTouchEnd;
		}

		protected override void onDispose()
		{
			loc.inputWrapper.touchBeginEvent -= onTouchBegin;
			loc.inputWrapper.touchEndEvent -= onTouchEnd;
		}

		protected override void onUpdate()
		{
		}

		/// <summary>
		/// Returns the existing listener for this priority instead of creating a duplicate; the
		/// default priority is 2.
		/// </summary>
		public LocInputListener getListener(int priority = 2)
		{
			LocInputListener listener = findListener(priority);
			
			if(listener == null)
			{
				_listeners.Add(listener = new LocInputListener(priority));
				_listeners.Sort(compare);
			}
			
			return listener;
		}

		public void removeListener(int priority)
		{
			LocInputListener listener = findListener(priority);

			if(listener == null)
				throw new Exception("Couldn't found exeption");

			_listeners.Remove(listener);
		}

		LocInputListener findListener(int priority)
		{
			foreach(LocInputListener listener in _listeners)
			{
				if(listener.priority == priority)
					return listener;
			}

			return null;
		}

		/// <summary>
		/// Sorts in descending order: priority 3 comes before 2.
		/// </summary>
		int compare(LocInputListener listener1, LocInputListener listener2)
		{
			if(listener1.priority > listener2.priority)
				return -1;
			else if(listener1.priority < listener2.priority)
				return 1;
			else
				return 0;
		}

		void onTouchBegin(TouchLocation touchLocation)
		{
			foreach(LocInputListener listener in _listeners)
			{
				// A listener that still holds a touch and swallows it does not receive new touch
				// starts; those go on to lower-priority listeners.
				if(listener.isTouched && listener.swallow)
					continue;

				listener.dispatchTouchBeginEvent(touchLocation);
				// Checked after dispatch, because dispatch resets swallow and the handler decides
				// whether to set it again.
				if(listener.swallow)
					break;
			}
		}

		void onTouchEnd(TouchLocation touchLocation)
		{
			foreach(LocInputListener listener in _listeners)
			{
				// Only listeners whose recorded touch id matches receive the end event.
				if (listener.touchId != touchLocation.Id)
					continue;
					
				listener.dispatchTouchEndEvent(touchLocation);
				if(listener.swallow)
					break;
			}
		}
	}
}
