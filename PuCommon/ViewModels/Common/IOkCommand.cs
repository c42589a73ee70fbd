namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// A view model with a command that validates its view.
    /// </summary>
    public interface IOkCommand
    {
    }
}
