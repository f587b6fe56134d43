// Stand-in of the in-house engine ActionLib (headless): the stage's touch state, fed by the device stand-in.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace ActionLib.Display
{
	public class StageInput
	{
		/// <summary>The touches of the current tick (Pressed, Moved while held, Released).</summary>
		public readonly List<TouchLocation> touchStates = new List<TouchLocation>();
		/// <summary>Last touch position, in stage pixels.</summary>
		public Vector2 cursorPosition;
		public bool isPressed;

		public event Action<TouchLocation> touchBeginEvent;
		public event Action<TouchLocation> touchEndEvent;

		private int _touchId;
		private DisplayObject _target;
		private bool _targetLeft;

		internal void press(Vector2 point)
		{
			if (isPressed)
				release();
			_touchId++;
			isPressed = true;
			cursorPosition = point;
			var touch = new TouchLocation(_touchId, TouchLocationState.Pressed, point);
			touchStates.Clear();
			touchStates.Add(touch);
			_target = Stage.findTouchTarget(point);
			_targetLeft = false;
			_target?.onTouchBegin(touch);
			touchBeginEvent?.Invoke(touch);
		}

		internal void move(Vector2 point)
		{
			cursorPosition = point;
			touchStates.Clear();
			if (!isPressed)
				return;
			var touch = new TouchLocation(_touchId, TouchLocationState.Moved, point);
			touchStates.Add(touch);
			if (_target != null && !_targetLeft && !targetHit(point))
			{
				_targetLeft = true;
				_target.onTouchLeave(touch);
			}
		}

		internal void release()
		{
			touchStates.Clear();
			if (!isPressed)
				return;
			isPressed = false;
			var touch = new TouchLocation(_touchId, TouchLocationState.Released, cursorPosition);
			touchStates.Add(touch);
			DisplayObject target = _target;
			_target = null;
			target?.onTouchEnd(touch, !_targetLeft && hit(target, cursorPosition));
			touchEndEvent?.Invoke(touch);
		}

		/// <summary>After a tick: a fresh touch becomes held, a lifted one goes.</summary>
		internal void afterTick()
		{
			for (int i = touchStates.Count - 1; i >= 0; i--)
			{
				TouchLocation t = touchStates[i];
				if (t.State == TouchLocationState.Released)
					touchStates.RemoveAt(i);
				else if (t.State == TouchLocationState.Pressed)
					touchStates[i] = new TouchLocation(t.Id, TouchLocationState.Moved, t.Position);
			}
		}

		private bool targetHit(Vector2 point)
		{
			return hit(_target, point);
		}

		private static bool hit(DisplayObject o, Vector2 point)
		{
			return o.isOnStage && o.hitTestGlobal(point);
		}
	}
}
