// Stand-in of the PlayHaven ad and cross-promotion SDK (headless): nothing is shown; each request is kept
// in order and written to standard error.
using System;
using System.Collections.Generic;

namespace PlayHaven
{
	public class PlayHavenClient
	{
		public readonly string token;
		public readonly string secret;

		/// <summary>Each request as "open" or "content PLACEMENT", in order.</summary>
		public readonly List<string> requests = new List<string>();

		public PlayHavenClient(string token, string secret)
		{
			this.token = token;
			this.secret = secret;
		}

		/// <summary>Tells the service the app was opened.</summary>
		public void open()
		{
			add("open");
		}

		/// <summary>Asks for the content (an ad or the more-games list) of a placement.</summary>
		public void requestContent(string placement)
		{
			add("content " + placement);
		}

		void add(string request)
		{
			requests.Add(request);
			Console.Error.WriteLine("PlayHaven: " + request);
		}
	}
}
