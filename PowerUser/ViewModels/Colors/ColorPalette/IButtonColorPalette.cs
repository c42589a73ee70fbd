namespace PowerUser.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// A view model behind a colour palette button: the colour picked and the command that picks it.
    /// </summary>
    public interface IButtonColorPalette
    {
    }
}
