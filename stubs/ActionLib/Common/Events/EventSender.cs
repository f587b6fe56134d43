// Stand-in of the in-house engine ActionLib (headless): an event object; handlers run in the order added.
using System;
using System.Collections.Generic;

namespace ActionLib.Common.Events
{
	public class EventSender
	{
		private readonly List<Action> _handlers = new List<Action>();

		public void add(Action handler)
		{
			_handlers.Add(handler);
		}

		public void remove(Action handler)
		{
			_handlers.Remove(handler);
		}

		public void dispatch()
		{
			foreach (Action h in _handlers.ToArray())
				h();
		}
	}

	public class EventSender<T>
	{
		private readonly List<Action<T>> _handlers = new List<Action<T>>();

		public void add(Action<T> handler)
		{
			_handlers.Add(handler);
		}

		public void remove(Action<T> handler)
		{
			_handlers.Remove(handler);
		}

		public void operator +=(Action<T> handler)
		{
			add(handler);
		}

		public void operator -=(Action<T> handler)
		{
			remove(handler);
		}

		public void dispatch(T arg)
		{
			foreach (Action<T> h in _handlers.ToArray())
				h(arg);
		}
	}
}
