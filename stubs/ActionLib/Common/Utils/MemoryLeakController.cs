// Stand-in of the in-house engine ActionLib (headless): finds tracked objects that outlive a full collection.
using System;
using System.Collections.Generic;
using ActionLib.Common.Logging;

namespace ActionLib.Common.Utils
{
	public static class MemoryLeakController
	{
		private static readonly Logger _logger = Logger.defaultLogger;
		private static readonly List<WeakReference> _tracked = new List<WeakReference>();

		/// <summary>Tracks the object weakly; it should be gone by the next collectAndTest.</summary>
		public static void trackObject(object obj)
		{
			_tracked.Add(new WeakReference(obj));
		}

		/// <summary>Runs a full collection, logs every tracked object still alive as an error and returns them.</summary>
		public static List<object> collectAndTest()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
			var alive = new List<object>();
			_tracked.RemoveAll(r => !r.IsAlive);
			foreach (WeakReference r in _tracked)
			{
				object o = r.Target;
				if (o == null)
					continue;
				alive.Add(o);
				_logger.error("still alive: " + o.GetType().FullName);
			}
			return alive;
		}
	}
}
