// Stand-in of the in-house engine ActionLib (headless): named loggers with levels; messages below a logger's level are dropped.
using System.Collections.Generic;
using ActionLib.Common.Logging.Adapters;

namespace ActionLib.Common.Logging
{
	public class Logger
	{
		private static readonly Dictionary<string, LogLevel> _levels = new Dictionary<string, LogLevel>();

		/// <summary>The level of loggers without one set through setLevel.</summary>
		public static LogLevel defaultLevel = LogLevel.INFO;
		public static LogAdapter defaultAdapter = new ConsoleLogAdapter();
		public static readonly Logger defaultLogger = new Logger("default");

		public static Logger create<T>()
		{
			return new Logger(typeof(T).Name);
		}

		public static void setLevel<T>(LogLevel level)
		{
			_levels[typeof(T).Name] = level;
		}

		public readonly string name;

		private Logger(string name)
		{
			this.name = name;
		}

		public LogLevel level
		{
			get
			{
				LogLevel l;
				return _levels.TryGetValue(name, out l) ? l : defaultLevel;
			}
		}

		public void debugFormat(string format, params object[] args)
		{
			write(LogLevel.DEBUG, format, args);
		}

		public void info(string message)
		{
			write(LogLevel.INFO, message, null);
		}

		public void infoFormat(string format, params object[] args)
		{
			write(LogLevel.INFO, format, args);
		}

		public void warnFormat(string format, params object[] args)
		{
			write(LogLevel.WARN, format, args);
		}

		public void error(string message)
		{
			write(LogLevel.ERROR, message, null);
		}

		private void write(LogLevel messageLevel, string format, object[] args)
		{
			if (messageLevel < level || defaultAdapter == null)
				return;
			defaultAdapter.write(messageLevel, name, args == null || args.Length == 0 ? format : string.Format(format, args));
		}
	}
}
