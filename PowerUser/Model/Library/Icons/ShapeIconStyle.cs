namespace PowerUser.Model.Library.Icons
{
    /// <summary>
    /// The styles of the library icons.
    /// </summary>
    public enum ShapeIconStyle
    {
        /// <summary>
        /// A filled round background, no outline: the icon in white on the colour.
        /// </summary>
        FillBackgroundNoOutline,

        /// <summary>
        /// A round outline, no fill: the icon in the colour.
        /// </summary>
        NoFillOutlineBackground,

        /// <summary>
        /// A filled round background inside an outline ring: the icon in white.
        /// </summary>
        FillAndOutlineBackground,

        /// <summary>
        /// No background: the icon filled with the colour.
        /// </summary>
        FillNoOutlineOrBackground,

        /// <summary>
        /// No background: the icon filled in white and outlined in the colour.
        /// </summary>
        FillOutlineNoBackground,

        /// <summary>
        /// A round outline in black or white (the contrast of the colour), the icon in the colour.
        /// </summary>
        FilledOutlineBlackOrWhite,

        /// <summary>
        /// The icon alone, in the colour.
        /// </summary>
        SingleColor
    }
}
