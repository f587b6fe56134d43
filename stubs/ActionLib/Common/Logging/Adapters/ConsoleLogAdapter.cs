// Stand-in of the in-house engine ActionLib (headless): the default log output, standard error (standard output carries the device's answers).
using System;

namespace ActionLib.Common.Logging.Adapters
{
	public class ConsoleLogAdapter : LogAdapter
	{
		public override void write(LogLevel level, string loggerName, string message)
		{
			Console.Error.WriteLine(format(level, loggerName, message));
		}
	}
}
