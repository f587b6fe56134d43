// Stand-in of the in-house engine ActionLib (headless): log levels, least severe first.
namespace ActionLib.Common.Logging
{
	public enum LogLevel
	{
		DEBUG,
		INFO,
		WARN,
		ERROR,
	}
}
