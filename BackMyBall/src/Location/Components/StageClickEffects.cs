/*
 * Plays a click animation at the cursor on each touch start, but only while fewer than five are
 * counted as playing. In tutorial-read locations it also plays a hint animation at each pre-touch
 * position. onDispose removes the same handlers that onInitialize added, using the same behaviour
 * check.
 */
using BackMyBall.Location.Abstracts;
using BackMyBall.Location.Actions;
using Microsoft.Xna.Framework.Input.Touch;



namespace BackMyBall.Location.Components
{
	class StageClickEffects : LocationController
	{
		const int MAX_INSTANCES = 5;

		public StageClickEffects()
		{
		}

		protected override void onInitialize()
		{
			// Resets the shared static counter so the limit starts fresh for this location.
			PlayDefaultClickAnimation.instancesCounter = 0;
			loc.inputWrapper.touchBeginEvent += onGlobalPress;

			if(loc.behavior == LocationBehavior.TUTORIAL_READ)
			{
				loc.inputWrapper.preTouchEvent += onGlobalFuturePress;
			}
		}

		protected override void onDispose()
		{
			loc.inputWrapper.touchBeginEvent -= onGlobalPress;

			// Must match the condition in onInitialize, or the handler would be removed without
			// ever being added.
			if(loc.behavior == LocationBehavior.TUTORIAL_READ)
			{
				loc.inputWrapper.preTouchEvent -= onGlobalFuturePress;
			}
		}

		private void onGlobalPress(TouchLocation touch)
		{
			if(PlayDefaultClickAnimation.instancesCounter < MAX_INSTANCES)
				new PlayDefaultClickAnimation(loc.inputListener.getLocCursorPosition()).execute();
		}

		private void onGlobalFuturePress(TouchLocation touchLocation)
		{
			new PlayHintAnimation(loc.content.globalToLocal(touchLocation.Position)).execute();
		}
	}
}
