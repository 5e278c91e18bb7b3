/*
 * Base type for commands; each subclass puts its action in the parameterless Run.
 */
namespace NBooks.Core.Util
{
    public abstract class AbstractCommand
    {
        public abstract void Run();
    }
}
