/*
 * A command whose execute does nothing until a subclass overrides it.
 */
using ActionLib.Common.Commands;

namespace BackMyBall.Abstracts
{
    public abstract class AppCommand : ICommand
    {
        public virtual void execute()
        {
        }
    }
}
