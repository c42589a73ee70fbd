namespace SelveRel.Office
{
    public enum ColorBackgroundStyle
    {
        Unknown,
        Dark,
        Light,

        /// <summary>
        /// No background: theme colours are kept as they are (not mapped to the background).
        /// </summary>
        None,

        /// <summary>
        /// A white background.
        /// </summary>
        BackgroundWhite
    }
}
