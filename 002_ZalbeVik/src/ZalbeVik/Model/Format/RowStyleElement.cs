/*
 * Immutable pairing of foreground color, font and alignment, compared by value.
 */
using System.Drawing;

namespace ZalbeVik.Model.Format
{
    record RowStyleElement(Color ForegroundColor, FontStyle Font, AlignmentStyle Alignment);
}
