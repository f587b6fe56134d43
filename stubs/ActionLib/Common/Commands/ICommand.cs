// Stand-in of the in-house engine ActionLib (headless): a command.
namespace ActionLib.Common.Commands
{
	public interface ICommand
	{
		void execute();
	}
}
