// Stand-in of the in-house engine ActionLib (headless): commands kept to run later, in the order added.
using System.Collections.Generic;

namespace ActionLib.Common.Commands
{
	public class CommandQueue
	{
		private readonly Queue<ICommand> _commands = new Queue<ICommand>();

		public void add(ICommand command)
		{
			_commands.Enqueue(command);
		}

		/// <summary>Runs and removes every queued command, including those added while running.</summary>
		public void execute()
		{
			while (_commands.Count > 0)
				_commands.Dequeue().execute();
		}
	}
}
