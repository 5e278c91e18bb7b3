/*
 * Contract that lets the main window close every child window it holds.
 */
namespace NBooks.Core.Gui
{
    public interface IWorkbench
    {
        void CloseAllChildren();
    }
}
