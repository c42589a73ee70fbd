
/*
 * Immutable font settings, compared by value, with an Aspose.Cells underline type.
 */
namespace ZalbeVik.Model.Format
{
    record FontStyle(System.Drawing.Color Color, bool IsBold, bool IsItalic, bool IsSubscript, bool IsSuperscript, string Name, int Size, Aspose.Cells.FontUnderlineType Underline, bool IsStruckThrough)
    {
    }
}
