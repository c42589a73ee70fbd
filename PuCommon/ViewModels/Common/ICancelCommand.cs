using System.Windows.Input;

namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// A view model with a command that cancels its view.
    /// </summary>
    public interface ICancelCommand
    {
        /// <summary>
        /// Cancels the view: closes it without doing the work.
        /// </summary>
        ICommand CancelCommand { get; }
    }
}
