namespace BackMyBall
{
    /// <summary>
    /// What the store build offers; the main menu shows the more-games and achievements buttons
    /// only when these are set.
    /// </summary>
    public class AppConfig
    {
        public bool isBulkyServicesEnabled;
        public bool isGameCircleEnabled;
    }
}
