// Stand-in of the in-house engine ActionLib (headless): calls an action every period of game time while started.
using System;
using ActionLib.Display;

namespace ActionLib.Common.Utils
{
	public class StageTimer
	{
		private readonly int _periodMs;
		private readonly Action _tick;
		private int _nextMs;
		private bool _running;

		public StageTimer(int periodMs, Action tick)
		{
			_periodMs = Math.Max(1, periodMs);
			_tick = tick;
		}

		public void start()
		{
			if (_running)
				return;
			_running = true;
			_nextMs = Stage.timeMs + _periodMs;
			Stage.tickEvent += onTick;
		}

		public void stop()
		{
			_running = false;
			Stage.tickEvent -= onTick;
		}

		private void onTick()
		{
			while (_running && Stage.timeMs >= _nextMs)
			{
				_nextMs += _periodMs;
				_tick();
			}
		}
	}
}
