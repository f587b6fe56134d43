// Plain stand-in of the Amazon GameCircle achievements client: keeps the progress it is sent and
// how often the overlay was shown, and writes each to standard error, where the service's own UI would show it.
using System;
using System.Collections.Generic;

namespace Com.Amazon.Ags.Api.Achievements
{
	public class AchievementsClient : Java.Lang.Object
	{
		/// <summary>Percent complete by achievement id.</summary>
		public readonly Dictionary<string, float> progress = new Dictionary<string, float>();

		public int overlayShownCount { get; private set; }

		public void UpdateProgress(string achievementId, float percentComplete, params Java.Lang.Object[] userData)
		{
			progress[achievementId] = percentComplete;
			Console.Error.WriteLine("GameCircle: achievement " + achievementId + " " + percentComplete + "%");
		}

		public void ShowAchievementsOverlay(params Java.Lang.Object[] userData)
		{
			overlayShownCount++;
			Console.Error.WriteLine("GameCircle: achievements overlay shown");
		}
	}
}
