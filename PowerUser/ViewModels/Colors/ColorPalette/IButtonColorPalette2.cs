using System.Windows.Input;

namespace PowerUser.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// A view model behind a second colour palette button: the colour picked and the command that picks it.
    /// </summary>
    public interface IButtonColorPalette2
    {
        /// <summary>
        /// Gets or sets the colour picked with the second button (HTML notation).
        /// </summary>
        string NewHexaColor2 { get; set; }

        /// <summary>
        /// Gets the command that lets the user pick the second colour.
        /// </summary>
        ICommand NewColorCommand2 { get; }
    }
}
