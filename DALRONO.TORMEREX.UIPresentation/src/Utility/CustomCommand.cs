/*
 * Wraps delegates as a WPF ICommand so bound controls can run an action and ask whether it is
 * available. Either the caller supplies execute and canExecute delegates, or Execute is forwarded
 * to another ICommand.
 */
using System;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    public class CustomCommand : ICommand
    {
        #region Variable Declarations

        private Action<object> execute;
        private Predicate<object> canExecute;
        private ICommand onBaseMaterialChanged;
        private object canBaseMaterialChangedExecute;

        #endregion Variable Declarations

        #region COnstructor

        public CustomCommand(Action<object> execute, Predicate<object> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Only Execute is forwarded here; canExecute stays null, so CanExecute on this instance
        /// returns true.
        /// </summary>
        public CustomCommand(ICommand onBaseMaterialChanged, object canBaseMaterialChangedExecute)
        {
            this.onBaseMaterialChanged = onBaseMaterialChanged;
            this.canBaseMaterialChangedExecute = canBaseMaterialChangedExecute;
            this.execute = parameter => this.onBaseMaterialChanged.Execute(parameter);
        }
        #endregion COnstructor

        #region Interface Implementations

        /// <summary>
        /// Handlers go to the static CommandManager.RequerySuggested, so WPF re-evaluates
        /// CanExecute whenever it suggests a requery.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return (canExecute == null || canExecute(parameter));
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
        #endregion Interface Implementations
    }
}
