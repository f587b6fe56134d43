// Stand-in of the in-house engine ActionLib (headless): where log messages go.
namespace ActionLib.Common.Logging
{
	public abstract class LogAdapter
	{
		public abstract void write(LogLevel level, string loggerName, string message);

		protected static string format(LogLevel level, string loggerName, string message)
		{
			return level + " " + loggerName + ": " + message;
		}
	}
}
