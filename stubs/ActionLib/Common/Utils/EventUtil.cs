// Stand-in of the in-house engine ActionLib (headless): null-safe raising of delegate events.
using System;

namespace ActionLib.Common.Utils
{
	public static class EventUtil
	{
		public static void dispatch(Action handler)
		{
			handler?.Invoke();
		}

		public static void dispatch<T>(Action<T> handler, T arg)
		{
			handler?.Invoke(arg);
		}
	}
}
