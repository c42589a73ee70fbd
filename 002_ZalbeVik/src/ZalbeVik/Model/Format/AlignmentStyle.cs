/*
 * Immutable record pairing horizontal and vertical alignment with an indent level.
 */
using Aspose.Cells;

namespace ZalbeVik.Model.Format
{
    internal record AlignmentStyle(TextAlignmentType HorizontalAlignment, TextAlignmentType VerticalAlignment, int IndentLevel);
}
