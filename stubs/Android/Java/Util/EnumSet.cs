// Plain stand-in of Java.Util.EnumSet: the set of enum values a service is asked for.
using System;
using System.Collections.Generic;

namespace Java.Util
{
	public class EnumSet : Java.Lang.Object
	{
		readonly HashSet<Enum> _values;

		EnumSet(IEnumerable<Enum> values)
		{
			_values = new HashSet<Enum>(values);
		}

		public static EnumSet Of(params Enum[] values)
		{
			return new EnumSet(values);
		}

		public bool Contains(Enum value)
		{
			return _values.Contains(value);
		}
	}
}
