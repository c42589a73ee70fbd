using System.Drawing;

namespace PuCommon.Model.Screens
{
    /// <summary>
    /// A screen (display device): where it is, in pixels and in logical units, and its scale.
    /// </summary>
    public class ScreenInfo
    {
        /// <summary>
        /// Creates the description of a screen.
        /// </summary>
        /// <param name="deviceName">The name of the display device.</param>
        /// <param name="bounds">The bounds of the screen, in pixels.</param>
        /// <param name="scale">The scale of the screen: its resolution divided by 96 dots per inch.</param>
        /// <param name="isPrimary">True for the primary screen.</param>
        public ScreenInfo(string deviceName, Rectangle bounds, double scale, bool isPrimary)
        {
            DeviceName = deviceName;
            Bounds = bounds;
            Scale = scale;
            IsPrimary = isPrimary;
            LogicalBounds = new Rectangle(bounds.X, bounds.Y, (int)(bounds.Width / scale), (int)(bounds.Height / scale));
        }

        /// <summary>
        /// The name of the display device.
        /// </summary>
        public string DeviceName { get; }

        /// <summary>
        /// The bounds of the screen, in pixels.
        /// </summary>
        public Rectangle Bounds { get; }

        /// <summary>
        /// The bounds of the screen in logical units (pixels at 96 dots per inch): its position in the desktop
        /// and its size divided by <see cref="Scale"/>.
        /// </summary>
        public Rectangle LogicalBounds { get; }

        /// <summary>
        /// The scale of the screen: its resolution divided by 96 dots per inch.
        /// </summary>
        public double Scale { get; }

        /// <summary>
        /// True for the primary screen.
        /// </summary>
        public bool IsPrimary { get; }

        /// <summary>
        /// The screen as one line: its name, bounds and scale.
        /// </summary>
        /// <returns>The line.</returns>
        public override string ToString()
        {
            return $"{DeviceName}{(IsPrimary ? " (primary)" : string.Empty)}: {Bounds.X},{Bounds.Y} {Bounds.Width}x{Bounds.Height} px, scale {Scale:0.##}";
        }
    }
}
