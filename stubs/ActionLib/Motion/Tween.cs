// Stand-in of the in-house engine ActionLib (headless): a tween of one target, built fluently; steps run in sequence on game time.
using System;
using System.Collections.Generic;
using ActionLib.Motion.Properties;

namespace ActionLib.Motion
{
	/// <summary>
	/// duration/easing/add/onComplete/onUpdate shape the current step; tween(...) appends the next step.
	/// A step without properties is a delay. A null easing is linear.
	/// </summary>
	public class Tween
	{
		private abstract class Channel
		{
			public abstract void begin(object target);
			public abstract void apply(object target, float ratio);
		}

		private class Channel<T, V> : Channel
		{
			private readonly ITweenProperty<T, V> _property;
			private readonly V _to;
			private V _from;

			public Channel(ITweenProperty<T, V> property, V to)
			{
				_property = property;
				_to = to;
			}

			public override void begin(object target)
			{
				_from = _property.getValue((T)target);
			}

			public override void apply(object target, float ratio)
			{
				_property.setValue((T)target, _property.interpolate(_from, _to, ratio));
			}
		}

		private class Step
		{
			public int duration;
			public EasingFunction easing;
			public readonly List<Channel> channels = new List<Channel>();
			public Action complete;
			public Action update;
		}

		private readonly List<Step> _steps = new List<Step>();
		private int _index;
		private int _stepStart;
		private bool _stepBegun;

		internal readonly object target;
		internal bool cancelled;

		internal Tween(object target, int durationMs, int startMs)
		{
			this.target = target;
			_stepStart = startMs;
			_steps.Add(new Step { duration = durationMs });
		}

		internal bool finished
		{
			get { return cancelled || _index >= _steps.Count; }
		}

		private Step current
		{
			get { return _steps[_steps.Count - 1]; }
		}

		public Tween duration(int ms)
		{
			current.duration = ms;
			return this;
		}

		public Tween easing(EasingFunction easing)
		{
			current.easing = easing;
			return this;
		}

		public Tween add<T, V>(ITweenProperty<T, V> property, V value)
		{
			current.channels.Add(new Channel<T, V>(property, value));
			return this;
		}

		public Tween onComplete(Action action)
		{
			current.complete += action;
			return this;
		}

		public Tween onUpdate(Action action)
		{
			current.update += action;
			return this;
		}

		public Tween tween(int ms)
		{
			_steps.Add(new Step { duration = ms });
			return this;
		}

		public Tween tween<T, V>(int ms, ITweenProperty<T, V> property, V value)
		{
			return tween(ms).add(property, value);
		}

		internal void update(int nowMs)
		{
			while (!finished)
			{
				Step step = _steps[_index];
				if (!_stepBegun)
				{
					_stepBegun = true;
					foreach (Channel c in step.channels)
						c.begin(target);
				}
				int elapsed = nowMs - _stepStart;
				bool done = elapsed >= step.duration;
				float ratio = done ? 1 : (float)elapsed / step.duration;
				EasingFunction ease = step.easing ?? Easing.Linear.easeNone;
				foreach (Channel c in step.channels)
					c.apply(target, ease(ratio));
				step.update?.Invoke();
				if (!done || cancelled)
					return;
				_stepStart += step.duration;
				_index++;
				_stepBegun = false;
				step.complete?.Invoke();
			}
		}
	}
}
