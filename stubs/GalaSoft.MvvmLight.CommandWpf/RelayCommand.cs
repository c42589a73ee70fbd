// Stand-in for MVVM Light's GalaSoft.MvvmLight.CommandWpf.RelayCommand (the package is not served here).
using System;

namespace GalaSoft.MvvmLight.CommandWpf
{
    /// <summary>
    /// The WPF flavour of the relay command. It tells of a changed condition through its own event
    /// (no WPF command manager: the command runs without WPF).
    /// </summary>
    public class RelayCommand : Command.RelayCommand
    {
        /// <summary>
        /// Creates the command with its action and, optionally, the condition that allows it.
        /// </summary>
        public RelayCommand(Action execute, Func<bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
