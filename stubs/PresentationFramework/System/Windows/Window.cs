// Stand-in for WPF's System.Windows.Window (WPF can't run here): lets Mono load the signatures that name it.
namespace System.Windows
{
    /// <summary>
    /// A window.
    /// </summary>
    public class Window
    {
    }
}
