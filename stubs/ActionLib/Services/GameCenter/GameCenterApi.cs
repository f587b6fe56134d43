// Stand-in of the in-house engine ActionLib (headless): the game's access to the game centre service set with setInstance.
namespace ActionLib.Services.GameCenter
{
	public static class GameCenterApi
	{
		static IGameCenterApi _instance;

		/// <summary>Set by the service when it signs in or out.</summary>
		public static bool isConnected { get; set; }

		/// <summary>The new service starts signed out.</summary>
		public static void setInstance(IGameCenterApi instance)
		{
			_instance = instance;
			isConnected = false;
			instance.initialize();
		}

		/// <summary>Does nothing when no service is set (builds without one).</summary>
		public static void connect()
		{
			_instance?.connect();
		}

		/// <summary>Only while signed in.</summary>
		public static void showAchievements()
		{
			if (isConnected)
				_instance.showAchievementsLeaderBoard();
		}

		/// <summary>Only while signed in.</summary>
		public static void awardAchievement(string achievementId, int percentCompleted)
		{
			if (isConnected)
				_instance.awardAchievement(achievementId, percentCompleted);
		}
	}
}
