using System.Windows.Input;

namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// A view model with a command that validates its view.
    /// </summary>
    public interface IOkCommand
    {
        /// <summary>
        /// Validates the view: does the work and closes it.
        /// </summary>
        ICommand OkCommand { get; }
    }
}
