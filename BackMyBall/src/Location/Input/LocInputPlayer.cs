/*
 * Replays a recorded touch history as if it were live input, one step per update tick. A touch is
 * reported on any tick equal to the frame of the next history entry, and each change between
 * touched and not touched becomes a begin or end event. A lookahead over the next 30 frames raises
 * a pre-touch event once for each upcoming touch start. Recorded positions are in unscaled global
 * units and are converted back to screen coordinates using the root scale and offsets, the reverse
 * of LocInputRecorder.
 */
using ActionLib.Display;
using BackMyBall.Abstracts;
using BackMyBall.Data;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;



namespace BackMyBall.Location.Input
{
	class LocInputPlayer : LocInputWrapper
	{
		int _futureFramesRange = 30;

		List<LocInputState> _history;
		private int _tick;
		private int _historyFrame;
		private bool _willTouched;
		private bool _isTouched;
		private bool _wasTouched;
		/// <summary>
		/// Starts at the minimum value so the first touch start in the history qualifies.
		/// </summary>
		private int _preTouchedFrame = int.MinValue;
		Vector2 _touchPosition;
		Vector2 _futureTouchPosition;

		public LocInputPlayer(List<LocInputState> history)
		{
			// An empty history throws at construction.
			if(history.Count == 0)
				throw new Exception("history is empty for " + GameLocation.instance.levelData.id);

			_history = history;
			isUpdatable = true;
		}

		public override bool isTouched
		{
			get
			{
				return _isTouched;
			}
		}

		Pack pack
		{
			get { return Pack.currentPack; }
		}

		public override List<TouchLocation> touchStates
		{
			get
			{
				// Reports one touch with id 1: Moved while touched, Invalid otherwise.
				TouchLocationState state = (!_isTouched) ? TouchLocationState.Invalid : TouchLocationState.Moved;
				List<TouchLocation> touches = new List<TouchLocation>();
				touches.Add(new TouchLocation(1, state, getLocalPosition(_touchPosition)));
				return touches;
			}
		}

		protected override void onUpdate()
		{
			_isTouched = false;
			_tick++;
			_willTouched = false;

			// The lookahead signals the earliest not yet signalled touch start up to 30 frames ahead.
			for(int i = _historyFrame; i < _history.Count && _history[i].frame <= _tick + _futureFramesRange; i++)
			{
				LocInputState futureState = _history[i];
				// A touch start is the first entry, or an entry whose predecessor is not the
				// previous frame. For frames 5, 6, 7, 12 the starts are 5 and 12.
				bool isStart = i == 0 || _history[i - 1].frame != futureState.frame - 1;
				// Requiring a frame later than the last one signalled makes each start fire only
				// once, even though it stays inside the window for up to 30 ticks.
				if(isStart && futureState.frame > _preTouchedFrame)
				{
					_willTouched = true;
					_futureTouchPosition = futureState.touchPosition;
					_preTouchedFrame = futureState.frame;
					break;
				}
			}

			if(_history.Count > _historyFrame)
			{
				LocInputState state = _history[_historyFrame];
				// Consumes at most one entry per tick, and only when its frame equals the tick, so
				// entries must be in increasing frame order.
				if(state.frame == _tick)
				{
					_isTouched = true;
					_touchPosition = _history[_historyFrame].touchPosition;
					_historyFrame++;
				}
			}

			listenEvents();
			// Stored for the next tick's edge detection in listenEvents.
			_wasTouched = _isTouched;
		}

		private void listenEvents()
		{
			if(isTouched && !_wasTouched)
			{
				TouchLocation location = new TouchLocation(1, TouchLocationState.Pressed, getLocalPosition(_touchPosition));
				dispatchTouchBeginEvent(location);
			}

			if(_willTouched)
			{
				TouchLocation location = new TouchLocation(1, TouchLocationState.Pressed, getLocalPosition(_futureTouchPosition));
				dispatchPreTouchEvent(location);
			}

			if(!isTouched && _wasTouched)
			{
				TouchLocation location = new TouchLocation(1, TouchLocationState.Released, getLocalPosition(_touchPosition));
				dispatchTouchEndEvent(location);
			}
		}

		Vector2 getLocalPosition(Vector2 position)
		{
			// A recorded X of 100 with root scale 2 and deltaX 40 gives 160.
			Vector2 rootScale = Stage.root.scale;
			
			return new Vector2()
			{
				X = position.X * rootScale.X - AppContext.deltaX,
				Y = position.Y * rootScale.Y - AppContext.deltaY
			};
		}

		protected override void addListeners()
		{
		}

		protected override void removeListeners()
		{
		}
	}
}
