/*
 * Base for commands that run against the current location; subclasses supply execute.
 */
using ActionLib.Common.Commands;
using BackMyBall.Abstracts;

namespace BackMyBall.Location.Abstracts
{
    abstract class LocationCommand : LocationContext, ICommand
    {
        public abstract void execute();
    }
}
