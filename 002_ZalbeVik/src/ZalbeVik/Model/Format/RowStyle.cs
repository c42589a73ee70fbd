/*
 * Immutable row format holding a name, image path, five borders, and separate text and numeric
 * styles.
 */
namespace ZalbeVik.Model.Format
{
    record RowStyle(string Name, string ImageFilePath, BorderStyle LeftBorder, BorderStyle TopBorder, BorderStyle RightBorder, BorderStyle BottomBorder, BorderStyle InteriorVerticalBorder, RowStyleElement TextStyle, RowStyleElement NumericStyle);
}
