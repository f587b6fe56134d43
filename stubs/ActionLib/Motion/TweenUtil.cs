// Stand-in of the in-house engine ActionLib (headless): starts and cancels tweens; durations are ms of game time.
using System.Collections.Generic;
using ActionLib.Display;
using ActionLib.Motion.Properties;

namespace ActionLib.Motion
{
	public static class TweenUtil
	{
		private static readonly List<Tween> _tweens = new List<Tween>();

		/// <summary>A tween whose first step has no duration yet (set it with duration()).</summary>
		public static Tween tweenSelf(object target)
		{
			return tweenSelf(target, 0);
		}

		/// <summary>A tween whose first step is a delay of ms.</summary>
		public static Tween tweenSelf(object target, int ms)
		{
			var tween = new Tween(target, ms, Stage.timeMs);
			_tweens.Add(tween);
			return tween;
		}

		public static Tween tweenSelf<TTarget, TValue>(this TTarget target, int ms, ITweenProperty<TTarget, TValue> property, TValue value, EasingFunction easing = null)
		{
			return tweenSelf(target, ms).add(property, value).easing(easing);
		}

		/// <summary>Cancels every tween of the target; no callbacks run.</summary>
		public static void removeSelfTweens(object target)
		{
			foreach (Tween t in _tweens)
				if (t.target == target)
					t.cancelled = true;
			_tweens.RemoveAll(t => t.target == target);
		}

		internal static void update(int nowMs)
		{
			foreach (Tween t in _tweens.ToArray())
				t.update(nowMs);
			_tweens.RemoveAll(t => t.finished);
		}

		internal static void clear()
		{
			foreach (Tween t in _tweens)
				t.cancelled = true;
			_tweens.Clear();
		}
	}
}
