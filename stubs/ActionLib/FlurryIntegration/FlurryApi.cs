// Stand-in of the in-house engine ActionLib (headless): the analytics service; keeps the events and writes them to the log.
using System.Collections.Generic;
using ActionLib.Common.Logging;

namespace ActionLib.FlurryIntegration
{
	public class FlurryApi
	{
		static readonly Logger logger = Logger.create<FlurryApi>();

		public static readonly FlurryApi instance = new FlurryApi();

		/// <summary>Each event as "NAME" or "NAME KEY=VALUE", in order.</summary>
		public readonly List<string> events = new List<string>();

		public void logEvent(string name)
		{
			add(name);
		}

		public void logEvent(string name, string key, string value)
		{
			add(name + " " + key + "=" + value);
		}

		void add(string line)
		{
			events.Add(line);
			logger.infoFormat("event {0}", line);
		}
	}
}
