// Stand-in of the in-house engine ActionLib (headless): a float-valued tween property.
using System;

namespace ActionLib.Motion.Properties
{
	public class FloatProperty<T> : ITweenProperty<T, float>
	{
		private readonly Func<T, float> _getter;
		private readonly Action<T, float> _setter;

		public FloatProperty(Func<T, float> getter, Action<T, float> setter)
		{
			_getter = getter;
			_setter = setter;
		}

		public float getValue(T target)
		{
			return _getter(target);
		}

		public void setValue(T target, float value)
		{
			_setter(target, value);
		}

		public float interpolate(float from, float to, float ratio)
		{
			return from + (to - from) * ratio;
		}
	}
}
