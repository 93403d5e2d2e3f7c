/*
 * An ICommand that forwards Execute to the delegate given to its constructor. CanExecute always
 * returns true.
 */
using System;
using System.Windows.Input;

namespace MovieMaker.Infrastructure.Interfaces
{
    public class RelayCommand : ICommand
    {
        private Action<object> _action;
        
        public event EventHandler CanExecuteChanged
        {
            // The event is tied to CommandManager.RequerySuggested, so WPF raises it on its own
            // whenever it re-queries commands.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // The constructor does not check for null, so a null action throws here on first
            // execution.
            this._action(parameter);
        }

        public RelayCommand(Action<object> action)
        {
            this._action = action;
        }
    }
}
