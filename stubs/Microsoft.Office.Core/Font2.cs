// Stand-in for Office's Microsoft.Office.Core.Font2 (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The character formatting of a text range.
    /// </summary>
    public class Font2
    {
        /// <summary>
        /// Whether the text is bold.
        /// </summary>
        public MsoTriState Bold { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the text is italic.
        /// </summary>
        public MsoTriState Italic { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The font size in points (18, Office's default for text in a new shape).
        /// </summary>
        public float Size { get; set; } = 18;

        /// <summary>
        /// The spacing between characters, in points.
        /// </summary>
        public float Spacing { get; set; }

        /// <summary>
        /// Whether the text is struck through.
        /// </summary>
        public MsoTriState StrikeThrough { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The underline of the text.
        /// </summary>
        public MsoTextUnderlineType UnderlineStyle { get; set; } = MsoTextUnderlineType.msoNoUnderline;

        /// <summary>
        /// Whether the text is in small capitals.
        /// </summary>
        public MsoTriState Smallcaps { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the text is in capitals.
        /// </summary>
        public MsoTriState Allcaps { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The highlight color; it has no type until a color is set.
        /// </summary>
        public ColorFormat Highlight { get; } = new ColorFormat();

        /// <summary>
        /// The fill of the characters.
        /// </summary>
        public FillFormat Fill { get; } = new FillFormat();

        /// <summary>
        /// The outline of the characters.
        /// </summary>
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// The shadow of the characters.
        /// </summary>
        public ShadowFormat Shadow { get; } = new ShadowFormat();

        /// <summary>
        /// The glow of the characters.
        /// </summary>
        public GlowFormat Glow { get; } = new GlowFormat();

        /// <summary>
        /// The reflection of the characters.
        /// </summary>
        public ReflectionFormat Reflection { get; } = new ReflectionFormat();
    }
}
