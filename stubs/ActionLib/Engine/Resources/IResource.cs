// Stand-in of the in-house engine ActionLib (headless): resources are named paths, with no art behind them.
namespace ActionLib.Engine.Resources
{
    public interface IResource
    {
    }
}
