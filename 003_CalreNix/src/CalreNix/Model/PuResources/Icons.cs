using System.Drawing;

namespace CalreNix.Model.PuResources
{
    /// <summary>
    /// The icons of the add-in's windows, embedded in the assembly.
    /// </summary>
    internal static class Icons
    {
        /// <summary>
        /// Gets the icon of the keyboard shortcuts window (embedded Shortcuts.ico).
        /// </summary>
        public static Icon Shortcuts => new Icon(typeof(Icons).Assembly.GetManifestResourceStream("CalreNix.Model.PuResources.Shortcuts.ico"));
    }
}
