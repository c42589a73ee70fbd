// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ParagraphFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The paragraph formatting of text: alignment, spacing, bullet and direction.
    /// </summary>
    public class ParagraphFormat
    {
        /// <summary>
        /// Initializes the paragraph formatting belonging to <paramref name="parent"/>.
        /// </summary>
        internal ParagraphFormat(object parent)
        {
            Parent = parent;
            Bullet = new BulletFormat(this);
        }

        /// <summary>
        /// The object the formatting belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The bullet of the paragraphs.
        /// </summary>
        public BulletFormat Bullet { get; }

        /// <summary>
        /// The alignment of the paragraphs.
        /// </summary>
        public PpParagraphAlignment Alignment { get; set; } = PpParagraphAlignment.ppAlignLeft;

        /// <summary>
        /// The direction of the text.
        /// </summary>
        public PpDirection TextDirection { get; set; } = PpDirection.ppDirectionLeftToRight;

        /// <summary>
        /// Whether <see cref="SpaceAfter"/> counts lines (true) or points (false).
        /// </summary>
        public MsoTriState LineRuleAfter { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether <see cref="SpaceBefore"/> counts lines (true) or points (false).
        /// </summary>
        public MsoTriState LineRuleBefore { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether <see cref="SpaceWithin"/> counts lines (true) or points (false).
        /// </summary>
        public MsoTriState LineRuleWithin { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The space after each paragraph.
        /// </summary>
        public float SpaceAfter { get; set; }

        /// <summary>
        /// The space before each paragraph.
        /// </summary>
        public float SpaceBefore { get; set; }

        /// <summary>
        /// The space between the lines of a paragraph.
        /// </summary>
        public float SpaceWithin { get; set; } = 1;

        /// <summary>
        /// Copies the formatting of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ParagraphFormat source)
        {
            Bullet.CopyFrom(source.Bullet);
            Alignment = source.Alignment;
            TextDirection = source.TextDirection;
            LineRuleAfter = source.LineRuleAfter;
            LineRuleBefore = source.LineRuleBefore;
            LineRuleWithin = source.LineRuleWithin;
            SpaceAfter = source.SpaceAfter;
            SpaceBefore = source.SpaceBefore;
            SpaceWithin = source.SpaceWithin;
        }
    }
}
