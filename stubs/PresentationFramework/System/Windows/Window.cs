// Stand-in for WPF's System.Windows.Window (WPF can't run here): lets Mono load the fields and signatures that name it.
namespace System.Windows
{
    /// <summary>
    /// A window (the name only: no window is shown here).
    /// </summary>
    public class Window
    {
    }
}
