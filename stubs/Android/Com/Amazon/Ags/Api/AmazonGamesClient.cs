// Plain stand-in of the Amazon GameCircle client (Com.Amazon.Ags.Api.AmazonGamesClient), a sign-in and
// achievements service: no network; it keeps what it was asked and answers through the callback.
using Android.App;
using Com.Amazon.Ags.Api.Achievements;
using Java.Util;

namespace Com.Amazon.Ags.Api
{
	public class AmazonGamesClient : Java.Lang.Object
	{
		/// <summary>Whether the service can be reached when it answers; only tests clear it.</summary>
		public static bool isServiceAvailable = true;

		public static int initializeCount;
		public static int releaseCount;
		public static int shutdownCount;

		/// <summary>The client the service handed out; none after Shutdown.</summary>
		public static AmazonGamesClient current { get; private set; }

		/// <summary>Null when the achievements feature was not asked for.</summary>
		public AchievementsClient AchievementsClient { get; private set; }

		AmazonGamesClient(EnumSet features)
		{
			if (features.Contains(AmazonGamesFeature.Achievements))
				AchievementsClient = new AchievementsClient();
		}

		/// <summary>The service answers on the activity's UI loop, not within this call.</summary>
		public static void Initialize(Activity activity, IAmazonGamesCallback callback, EnumSet features)
		{
			initializeCount++;
			activity.RunOnUiThread(() =>
			{
				if (!isServiceAvailable)
				{
					callback.OnServiceNotReady(AmazonGamesStatus.CannotBind);
					return;
				}
				if (current == null)
					current = new AmazonGamesClient(features);
				callback.OnServiceReady(current);
			});
		}

		public static void Release()
		{
			releaseCount++;
		}

		public static void Shutdown()
		{
			shutdownCount++;
			current = null;
		}
	}
}
