using System;
using System.Windows.Input;

namespace Scroll_Msg_Editor.Tools
{
    /// <summary>
    /// A command that runs an action when its predicate allows it.
    /// </summary>
    public class ExecuteCommand : ICommand
    {
        private readonly Action<object> ExecuteAction;
        private readonly Func<object, bool> CanExecutePredicate;

        public ExecuteCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            ExecuteAction = execute;
            CanExecutePredicate = canExecute;
        }

        // The callers' predicates do not change their answer, so there is nothing to raise.
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return CanExecutePredicate(parameter);
        }

        public void Execute(object parameter)
        {
            ExecuteAction(parameter);
        }
    }
}
