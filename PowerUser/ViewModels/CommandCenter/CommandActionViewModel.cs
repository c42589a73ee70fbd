using System.Windows.Input;
using PuCommon.Model.Actions;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.CommandCenter
{
    /// <summary>
    /// A command of the command center: its label, its keyboard shortcut and the action it runs.
    /// </summary>
    public class CommandActionViewModel : MainViewModel
    {
        private ICommand _executeCommand;

        /// <summary>
        /// Creates a command.
        /// </summary>
        /// <param name="action">The action the command runs.</param>
        /// <param name="label">The label of the command.</param>
        public CommandActionViewModel(IPuAction action, string label)
        {
            Action = action;
            Label = label;
        }

        /// <summary>
        /// Gets the action the command runs.
        /// </summary>
        public IPuAction Action { get; }

        /// <summary>
        /// Gets the label of the command.
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// Gets the command that runs the action.
        /// </summary>
        public ICommand ExecuteCommand => _executeCommand ?? (_executeCommand = RelayCommandFactory.CreateRelayCommand(() => Action.Execute(null)));
    }
}
