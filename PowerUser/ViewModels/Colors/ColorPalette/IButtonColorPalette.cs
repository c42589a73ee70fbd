using System.Windows.Input;

namespace PowerUser.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// A view model behind a colour palette button: the colour picked and the command that picks it.
    /// </summary>
    public interface IButtonColorPalette
    {
        /// <summary>
        /// Gets or sets the colour picked (HTML notation).
        /// </summary>
        string NewHexaColor { get; set; }

        /// <summary>
        /// Gets the command that lets the user pick a colour.
        /// </summary>
        ICommand NewColorCommand { get; }
    }
}
