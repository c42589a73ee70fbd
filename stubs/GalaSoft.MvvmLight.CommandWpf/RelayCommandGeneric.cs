// Stand-in for MVVM Light's GalaSoft.MvvmLight.CommandWpf.RelayCommand<T> (the package is not served here).
using System;

namespace GalaSoft.MvvmLight.CommandWpf
{
    /// <summary>
    /// The WPF flavour of the relay command with a parameter. It tells of a changed condition through its own
    /// event (no WPF command manager: the command runs without WPF).
    /// </summary>
    public class RelayCommand<T> : Command.RelayCommand<T>
    {
        /// <summary>
        /// Creates the command with its action and, optionally, the condition that allows it.
        /// </summary>
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
