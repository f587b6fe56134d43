/*
 * Records live input for later replay. While a touch is held, each update stores the first touch's
 * id, its frame number (counting from 1) and its position converted to unscaled global units.
 */
using ActionLib.Display;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using System.Collections.Generic;



namespace BackMyBall.Location.Input
{
	class LocInputRecorder : LocInputWrapper
	{
		public List<LocInputState> history{ get; private set; }

		private int _frame;

		public LocInputRecorder()
		{
			history = new List<LocInputState>(4);
			isUpdatable = true;
		}

		protected override void onUpdate()
		{
			// Incremented before recording, so the first update is frame 1. Touches on consecutive
			// frames replay as one continuous touch.
			_frame++;
			if (isTouched)
			{
				LocInputState state = new LocInputState();
				state.touchPosition = getGlobalPosition(touchStates[0].Position);
				state.frame = _frame;
				state.id = touchStates[0].Id;
				history.Add(state);
			}
		}

		/// <summary>
		/// The reverse of the player's conversion, truncated to whole units: X 160 with deltaX 40
		/// and scale 2 gives 100.
		/// </summary>
		Vector2 getGlobalPosition(Vector2 position)
		{
			Vector2 rootScale = Stage.root.scale;
			
			return new Vector2()
			{
				X = (int)((position.X + AppContext.deltaX) / rootScale.X),
				Y = (int)((position.Y + AppContext.deltaY) / rootScale.Y)
			};
		}
	}
}
