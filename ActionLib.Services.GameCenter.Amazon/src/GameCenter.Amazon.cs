/*
 * Registers an Amazon Games-backed game center and ties its connection to the activity's lifetime:
 * resume starts connecting and pause releases the client. connect passes Initialize a callback
 * object, which relays the ready or not-ready notice through events to onSuccessConnect or
 * onFailToConnect. Those handlers clear the in-progress flag, record any failure, store the client
 * and set the shared GameCenterApi.isConnected flag. Achievement calls do anything only once that
 * flag and the stored client are both set, while the score and leaderboard methods do nothing.
 */
using ActionLib;
using ActionLib.Common.Logging;
using Com.Amazon.Ags.Api;
using ActionLib.Common.Utils;
using ActionLib.Platforms.Android;
using Java.Util;
using System;

namespace ActionLib.Services.GameCenter.amazon
{
	public class GameCenterApiAmazon : IGameCenterApi
	{
		protected static readonly Logger logger = Logger.create<GameCenterApiAmazon>();

		private readonly AndroidActivityBase _activity;
		private AmazonGamesClient _agsClient;
		WeakReference _callbackRef;

		bool _wasFailConnection;
		bool _isConnecting;

		/// <summary>
		/// Private, so instances come only from the static initialize; the pause and resume
		/// handlers stay subscribed for the object's lifetime.
		/// </summary>
		private GameCenterApiAmazon(AndroidActivityBase activity)
		{
			_activity = activity;

			_activity.onPauseEvent += onActivityPaused;
			_activity.onResumeEvent += onActivityResumed;
		}

		public static void initialize (AndroidActivityBase activity)
		{
			GameCenterApi.setInstance (new GameCenterApiAmazon(activity));
		}

		public void onActivityResumed ()
		{
			connect ();
		}

		public void onActivityPaused ()
		{
			clientRelease ();
		}

		/// <summary>
		/// Releases only after a successful connection, and resets isConnected so achievement calls
		/// stop until the next resume reconnects.
		/// </summary>
		void clientRelease ()
		{
			if (GameCenterApi.isConnected) {
				AmazonGamesClient.Release ();
				GameCenterApi.isConnected = false;
			}
		}

		#region IGameCenterApi implementation

		public void initialize ()
		{
		}

		public void connect ()
		{
			// After a failed attempt, the client is shut down before Initialize is called again.
			if (_wasFailConnection) {
				AmazonGamesClient.Shutdown ();
			}

			// Blocks overlapping attempts: while one is pending, a resume starts no second
			// Initialize, because the flag clears only in the two handlers.
			if (!_isConnecting) {

				_isConnecting = true;

				var callback = new AmazonCallBack();
				callback.onSuccessConnect += onSuccessConnect;
				callback.onFailToConnect += onFailToConnect;
				_callbackRef = new WeakReference (callback);

				var amazonCallback = (IAmazonGamesCallback)_callbackRef.Target;

				var features = EnumSet.Of(AmazonGamesFeature.Achievements);
				AmazonGamesClient.Initialize(_activity, amazonCallback, features);
			}
		}

		void onSuccessConnect (AmazonCallBack amazonCallBack)
		{
			_isConnecting = false;
			_wasFailConnection = false;

			_agsClient = amazonCallBack.client;

			// Detaching both handlers stops this callback object from raising more events into
			// this instance.
			amazonCallBack.onSuccessConnect -= onSuccessConnect;
			amazonCallBack.onFailToConnect -= onFailToConnect;

			GameCenterApi.isConnected = true;
		}

		void onFailToConnect (AmazonCallBack amazonCallBack)
		{
			_wasFailConnection = true;
			_isConnecting = false;

			amazonCallBack.onSuccessConnect -= onSuccessConnect;
			amazonCallBack.onFailToConnect -= onFailToConnect;

			GameCenterApi.isConnected = false;
		}

		public void awardAchievement (string achievementId, int percentCompleted)
		{
			// Does nothing unless connected, since _agsClient is set only in onSuccessConnect.
			if (!GameCenterApi.isConnected || _agsClient == null) {
				return;
			}
			_agsClient.AchievementsClient.UpdateProgress (achievementId, percentCompleted);
		}

		public void showAchievementsLeaderBoard ()
		{
			if (!GameCenterApi.isConnected || _agsClient == null) {
				return;
			}
			_agsClient.AchievementsClient.ShowAchievementsOverlay ();
		}

		public void saveScore (string leaderboardId, int score)
		{
		}

		public void showLeaderBoard ()
		{
		}

		public void loadAchievements(Action<System.Collections.Generic.Dictionary<string, double>> onComplete)
		{
		}

		#endregion
	}

	class AmazonCallBack : Java.Lang.Object, IAmazonGamesCallback
	{
		/// <summary>
		/// Each outcome is dispatched with this object, so the handler can read client and detach
		/// itself.
		/// </summary>
		public void OnServiceNotReady (AmazonGamesStatus status)
		{
			EventUtil.dispatch (onFailToConnect, this);
		}

		public void OnServiceReady (AmazonGamesClient client)
		{
			this.client = client;
			EventUtil.dispatch (onSuccessConnect, this);
		}

		public event Action<AmazonCallBack> onSuccessConnect;
		public event Action<AmazonCallBack> onFailToConnect;
		public AmazonGamesClient client;
	}
}
