/*
 * Wraps two delegates as a WPF ICommand, so view models can supply command logic without writing a
 * class for each command.
 */
using System;
using System.Windows.Input;

namespace JacekMatulewski.WpfControls {
    /// <summary>
    /// ICommand that runs the given delegates
    /// </summary>
    public class MvvmCommand : ICommand {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        public MvvmCommand(Action<object> execute, Func<object, bool> canExecute) {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public bool CanExecute(object parameter) {
            // A null canExecute makes the command always executable.
            return canExecute == null || canExecute(parameter);
        }

        public void Execute(object parameter) {
            execute(parameter);
        }

        public event EventHandler CanExecuteChanged {
            // Subscribers are re-queried whenever WPF's CommandManager suggests it, without the
            // command raising anything itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
