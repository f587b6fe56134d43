// Plain stand-in of the Android host's Android.App.Activity: only its UI message loop, on which
// services such as the Amazon GameCircle client post their answers.
using System;
using System.Collections.Generic;

namespace Android.App
{
	public class Activity : Java.Lang.Object
	{
		readonly Queue<Action> _uiQueue = new Queue<Action>();

		/// <summary>
		/// Called from a service's thread: the action waits in the UI queue until the host's loop
		/// runs it (runUiQueue).
		/// </summary>
		public void RunOnUiThread(Action action)
		{
			_uiQueue.Enqueue(action);
		}

		/// <summary>Runs what was queued before this call; what those actions queue waits for the next turn.</summary>
		protected void runUiQueue()
		{
			for (int count = _uiQueue.Count; count > 0; count--)
				_uiQueue.Dequeue()();
		}
	}
}
