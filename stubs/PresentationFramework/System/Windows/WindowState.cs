// Stand-in for WPF's System.Windows.WindowState (WPF can't run here): lets Mono load the signatures that name it.
namespace System.Windows
{
    /// <summary>
    /// The state of a window.
    /// </summary>
    public enum WindowState
    {
        /// <summary>
        /// Restored.
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Minimized.
        /// </summary>
        Minimized = 1,

        /// <summary>
        /// Maximized.
        /// </summary>
        Maximized = 2
    }
}
