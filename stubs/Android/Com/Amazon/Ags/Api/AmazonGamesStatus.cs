// Plain stand-in of the Amazon GameCircle client API: why the service is not ready.
namespace Com.Amazon.Ags.Api
{
	public enum AmazonGamesStatus
	{
		CannotBind
	}
}
