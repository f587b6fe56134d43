using PlayHaven;

namespace BackMyBall.Services.PlayHaven
{
    /// <summary>
    /// The game's requests to the ad and cross-promotion service.
    /// </summary>
    public class PlayHavenApi
    {
        const string MORE_GAMES_PLACEMENT = "more_games";

        public static PlayHavenApi instance { get; private set; }

        readonly PlayHavenClient _client;

        PlayHavenApi(string token, string secret)
        {
            _client = new PlayHavenClient(token, secret);
        }

        public static void createInstance(string token, string secret)
        {
            instance = new PlayHavenApi(token, secret);
        }

        /// <summary>
        /// Reports an opening of the app; sent on every activation.
        /// </summary>
        public void requestForApp()
        {
            _client.open();
        }

        public void requestForMoreGames()
        {
            _client.requestContent(MORE_GAMES_PLACEMENT);
        }

        public void requestForPlacement(string placement)
        {
            _client.requestContent(placement);
        }
    }
}
