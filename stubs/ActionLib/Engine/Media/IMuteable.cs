// Stand-in of the in-house engine ActionLib (headless): a player that can be muted.
namespace ActionLib.Engine.Media
{
	public interface IMuteable
	{
	}
}
