// Stand-in of the in-house engine ActionLib (headless): the analytics service; keeps the events and writes them to standard error.
using System;
using System.Collections.Generic;

namespace ActionLib.FlurryIntegration
{
	public class FlurryApi
	{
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
			Console.Error.WriteLine("analytics: " + line);
		}
	}
}
