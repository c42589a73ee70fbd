// Stand-in for WPF's System.Windows.Media.Color (WPF can't run here): lets Mono load the fields and signatures that name it.
namespace System.Windows.Media
{
    /// <summary>
    /// A colour: its alpha, red, green and blue channels.
    /// </summary>
    public struct Color
    {
        /// <summary>
        /// The alpha channel.
        /// </summary>
        public byte A { get; set; }

        /// <summary>
        /// The red channel.
        /// </summary>
        public byte R { get; set; }

        /// <summary>
        /// The green channel.
        /// </summary>
        public byte G { get; set; }

        /// <summary>
        /// The blue channel.
        /// </summary>
        public byte B { get; set; }
    }
}
