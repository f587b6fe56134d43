// Stand-in of the in-house engine ActionLib (headless): a Vector2-valued tween property (DisplayObject.POSITION).
using System;
using Microsoft.Xna.Framework;

namespace ActionLib.Motion.Properties
{
	public class Vector2Property<T> : ITweenProperty<T, Vector2>
	{
		private readonly Func<T, Vector2> _getter;
		private readonly Action<T, Vector2> _setter;

		public Vector2Property(Func<T, Vector2> getter, Action<T, Vector2> setter)
		{
			_getter = getter;
			_setter = setter;
		}

		public Vector2 getValue(T target)
		{
			return _getter(target);
		}

		public void setValue(T target, Vector2 value)
		{
			_setter(target, value);
		}

		public Vector2 interpolate(Vector2 from, Vector2 to, float ratio)
		{
			return from + (to - from) * ratio;
		}
	}
}
