// Stand-in of the in-house engine ActionLib (headless): the app's Android activity, driven by the device
// stand-in's `pause`/`resume` and stage loop instead of the Android host.
using System;
using ActionLib.Display;

namespace ActionLib.Platforms.Android
{
	public class AndroidActivityBase : global::Android.App.Activity
	{
		public event Action onPauseEvent;
		public event Action onResumeEvent;

		public AndroidActivityBase()
		{
			Stage.pauseEvent += onPause;
			Stage.resumeEvent += onResume;
			Stage.tickEvent += runUiQueue;
		}

		void onPause()
		{
			onPauseEvent?.Invoke();
		}

		void onResume()
		{
			onResumeEvent?.Invoke();
		}
	}
}
