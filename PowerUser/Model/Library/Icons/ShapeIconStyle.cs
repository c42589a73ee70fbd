namespace PowerUser.Model.Library.Icons
{
    /// <summary>
    /// The styles of the library icons. Some callers name the styles by their rank (Type1 to Type7): those names are members
    /// with the same value.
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
        SingleColor,

        /// <summary>
        /// The FillBackgroundNoOutline style, by its rank.
        /// </summary>
        Type1 = FillBackgroundNoOutline,

        /// <summary>
        /// The NoFillOutlineBackground style, by its rank.
        /// </summary>
        Type2 = NoFillOutlineBackground,

        /// <summary>
        /// The FillAndOutlineBackground style, by its rank.
        /// </summary>
        Type3 = FillAndOutlineBackground,

        /// <summary>
        /// The FillNoOutlineOrBackground style, by its rank.
        /// </summary>
        Type4 = FillNoOutlineOrBackground,

        /// <summary>
        /// The FillOutlineNoBackground style, by its rank.
        /// </summary>
        Type5 = FillOutlineNoBackground,

        /// <summary>
        /// The FilledOutlineBlackOrWhite style, by its rank.
        /// </summary>
        Type6 = FilledOutlineBlackOrWhite,

        /// <summary>
        /// The SingleColor style, by its rank.
        /// </summary>
        Type7 = SingleColor
    }
}
