/*
 * Exposes the chart shape's font italic, size and underline as properties: getters read the
 * current font, and setters save an undo state before writing.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using SelveRel.Word.Extensions;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, PuCommon.Model.Scientific.Geometry.IRectangle
    {

        /// <summary>
        /// Gets or sets font's italic value
        /// </summary>
        public MsoTriState FontItalic
        {
            get
            {
                return WordMsoTriStateHelper.IntToMsoTriState(GetTextRange().Font.Italic);
            }
            set
            {
                // Saving before the assignment lets undo capture the font as it was before this
                // change.
                UndoService.SaveState();
                GetTextRange().Font.Italic = WordMsoTriStateHelper.MsoTriStateToInt(value);
            }
        }


        /// <summary>
        /// Gets or sets font's size
        /// </summary>
        public float FontSize
        {
            get
            {
                // Size is read through the TextRange2 object, not the Word text range used for
                // italic.
                return GetTextRange2().Font.Size;
            }
            set
            {
                UndoService.SaveState();
                GetTextRange2().Font.Size = value;
            }

        }



        /// <summary>
        /// Gets or sets font's underline
        /// </summary>
        public MsoTextUnderlineType FontUnderlineStyle
        {
            get
            {
                // Underline is read as a number, cast to WdUnderline, then mapped to the Office
                // core underline type.
                return WdUnderlineExtension.ConvertToCoreEnum((WdUnderline)GetTextFrame().TextRange.Font.Underline);
            }
            set
            {
                UndoService.SaveState();
                // The reverse mapping turns the core underline type back into Word's form.
                GetTextFrame().TextRange.Font.Underline = value.ConvertToCoreEnum();
            }
        }
    }
}
