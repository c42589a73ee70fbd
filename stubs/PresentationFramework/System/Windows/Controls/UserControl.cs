// Stand-in for WPF's System.Windows.Controls.UserControl (WPF can't run here): lets Mono load the fields and signatures that name it.
namespace System.Windows.Controls
{
    /// <summary>
    /// A user control (the name only: nothing is shown here).
    /// </summary>
    public class UserControl
    {
    }
}
