using System;
using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// A command that runs a method with its parameter converted to <typeparamref name="T"/>, and hands the
    /// exceptions the method throws to the handler of its <see cref="RelayCommandFactory"/>.
    /// </summary>
    /// <typeparam name="T">The type of the parameter.</typeparam>
    internal sealed class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;
        private readonly Action<Exception> _handleException;

        /// <summary>
        /// Creates a command.
        /// </summary>
        /// <param name="execute">What the command does.</param>
        /// <param name="canExecute">Whether the command can run; null when it always can.</param>
        /// <param name="handleException">What to do with an exception <paramref name="execute"/> throws.</param>
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute, Action<Exception> handleException)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _handleException = handleException;
        }

        /// <summary>
        /// Raised when whether the command can run changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Whether the command can run with a parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>True when it can run.</returns>
        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(ConvertParameter(parameter));
        }

        /// <summary>
        /// Runs the command with a parameter, if it can run.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void Execute(object parameter)
        {
            T value = ConvertParameter(parameter);
            if (_canExecute != null && !_canExecute(value))
            {
                return;
            }

            try
            {
                _execute(value);
            }
            catch (Exception exception)
            {
                _handleException(exception);
            }
        }

        private static T ConvertParameter(object parameter)
        {
            switch (parameter)
            {
                case null:
                    return default(T);
                case T value:
                    return value;
                case string text when typeof(T).IsEnum:
                    return (T)Enum.Parse(typeof(T), text, true);
                default:
                    return (T)Convert.ChangeType(parameter, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
        }
    }
}
