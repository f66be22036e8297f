/*
 * Declares an undoable command: ICommand plus undo checks and undo.
 */
namespace DradaTix.Commands
{
    public interface IUndo : System.Windows.Input.ICommand
    {
        event System.EventHandler CanUndoChanged;
        bool CanUndo(object parameter);
        void Undo(object parameter);
    }
}
