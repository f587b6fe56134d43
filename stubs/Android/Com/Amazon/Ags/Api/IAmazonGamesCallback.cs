// Plain stand-in of the Amazon GameCircle client API: the answer to AmazonGamesClient.Initialize.
namespace Com.Amazon.Ags.Api
{
	public interface IAmazonGamesCallback
	{
		void OnServiceNotReady(AmazonGamesStatus status);
		void OnServiceReady(AmazonGamesClient client);
	}
}
