// Stand-in of the in-house engine ActionLib (headless): keeps the text of every message and passes it on to the adapter it wraps.
using System.Text;

namespace ActionLib.Common.Logging.Adapters
{
	public class HistoryLogAdapter : LogAdapter
	{
		private readonly LogAdapter _next;
		private readonly StringBuilder _history = new StringBuilder();

		public HistoryLogAdapter(LogAdapter next)
		{
			_next = next;
		}

		public override void write(LogLevel level, string loggerName, string message)
		{
			_history.AppendLine(format(level, loggerName, message));
			_next?.write(level, loggerName, message);
		}

		public string getHistory()
		{
			return _history.ToString();
		}
	}
}
