// Stand-in of the in-house engine ActionLib (headless): a timer polled every frame, on game time.
using ActionLib.Display;

namespace ActionLib.Engine.Core
{
	public class TimerActivity
	{
		readonly int _periodMs;
		readonly int _repeatCount;
		int _lastMs;
		int _count;

		/// <summary>Ticks once every periodMs of game time, at most repeatCount times.</summary>
		public TimerActivity(int periodMs, int repeatCount)
		{
			_periodMs = periodMs;
			_repeatCount = repeatCount;
			_lastMs = Stage.timeMs;
		}

		/// <summary>True on the first read once a period has passed since the last tick.</summary>
		public bool tick
		{
			get
			{
				if (_count >= _repeatCount || Stage.timeMs - _lastMs < _periodMs)
					return false;
				_lastMs = Stage.timeMs;
				_count++;
				return true;
			}
		}
	}
}
