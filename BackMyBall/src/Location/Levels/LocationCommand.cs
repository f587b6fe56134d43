/*
 * Base command: execute does nothing; subclasses reach the location through loc.
 */
using ActionLib.Common.Commands;

namespace BackMyBall.Location.Levels
{
    internal class LocationCommand : ICommand
    {
		public static GameLocation loc => GameLocation.instance;

		public virtual void execute()
        {
        }
    }
}
