namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// A view model whose view is validated or cancelled.
    /// </summary>
    public interface IOkCancelCommand : IOkCommand, ICancelCommand
    {
    }
}
