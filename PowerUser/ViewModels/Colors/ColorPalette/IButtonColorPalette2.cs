namespace PowerUser.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// A view model behind a second colour palette button: the colour picked and the command that picks it.
    /// </summary>
    public interface IButtonColorPalette2
    {
    }
}
