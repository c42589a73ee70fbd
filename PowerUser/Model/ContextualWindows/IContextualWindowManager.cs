using PowerUser.Views.Contextual;

namespace PowerUser.Model.ContextualWindows
{
    /// <summary>
    /// Shows the contextual windows, one at a time.
    /// </summary>
    public interface IContextualWindowManager
    {
        /// <summary>
        /// Shows a contextual window, closing the one shown before.
        /// </summary>
        /// <param name="window">The window.</param>
        void ShowContextualWindow(BaseWindowContextual window);
    }
}
