// Plain stand-in of the Amazon GameCircle client API: the features a client is initialised with.
namespace Com.Amazon.Ags.Api
{
	public enum AmazonGamesFeature
	{
		Achievements
	}
}
