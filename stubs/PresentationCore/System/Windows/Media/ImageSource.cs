// Stand-in for WPF's System.Windows.Media.ImageSource (WPF can't run here): lets Mono load the fields and signatures that name it.
namespace System.Windows.Media
{
    /// <summary>
    /// An image (the name only: no image is drawn here).
    /// </summary>
    public class ImageSource
    {
    }
}
