// Stand-in of the in-house engine ActionLib (headless): what a game centre service (sign-in and achievements) provides.
using System;
using System.Collections.Generic;

namespace ActionLib.Services.GameCenter
{
	public interface IGameCenterApi
	{
		void initialize();
		void connect();
		void awardAchievement(string achievementId, int percentCompleted);
		void showAchievementsLeaderBoard();
		void saveScore(string leaderboardId, int score);
		void showLeaderBoard();
		void loadAchievements(Action<Dictionary<string, double>> onComplete);
	}
}
