using System;
using System.Drawing;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;
using PuCommon.Model;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        /// <summary>
        /// Specifies the type of a shape.
        /// Read-only MsoShapeType value.
        /// </summary>
        public MsoShapeType Type => _shape.Type;

        public dynamic Parent => _shape.Parent;

        public OfficeApplication OfficeApplication => OfficeApplication.Word;

        /// <summary>
        /// Returns a value representing the type of fill on the fill object. Read-only.
        /// </summary>
        public MsoFillType FillType => GetFillFormat().Type;

        /// <summary>
        /// Sets RGB values of the foreground color for a shape's line.
        /// </summary>
        /// <param name="color">PuCommon.Model.Coloring.PuColor</param>
        public void SetLineForeColorRgb(PuColor color)
        {
            // This writes a plain RGB value with no brightness or tint, and saves no undo state,
            // unlike the LineForeColor property setter.
            GetLineFormat().ForeColor.RGB = color.ToWin32Color();
        }

        /// <summary>
        /// Sets RGB values of the foreground color for a fill.
        /// </summary>
        /// <param name="color">PuCommon.Model.Coloring.PuColor</param>
        public void SetFillForeColorRgb(PuColor color)
        {
            // Same as the line colour: a plain RGB write with no undo state saved.
            GetFillFormat().ForeColor.RGB = color.ToWin32Color();
        }

        public void SetFontFillForeColorRgb(PuColor color)
        {
            // The font colour is written through the cached TextRange2 characters, not through the
            // older TextRange.
            GetTextRange2Characters().Font.Fill.ForeColor.RGB = color.ToWin32Color();
        }

        /// <summary>
        /// Sets the color of the first gradient stop to an RGB value.
        /// </summary>
        /// <param name="color">PuCommon.Model.Coloring.PuColor</param>
        public void SetFillGradientStops1ColorRgb(PuColor color)
        {
            // Gradient stop indices start at 1, so index 1 is the first stop.
            GetFillFormat().GradientStops[1].Color.RGB = color.ToWin32Color();
        }

        /// <summary>
        /// Sets the color of the second gradient stop to an RGB value.
        /// </summary>
        /// <param name="color">PuCommon.Model.Coloring.PuColor</param>
        public void SetFillGradientStops2ColorRgb(PuColor color)
        {
            GetFillFormat().GradientStops[2].Color.RGB = color.ToWin32Color();
        }

        /// <summary>
        /// Sets RGB values of the foreground color for a shadow.
        /// </summary>
        /// <param name="color">PuCommon.Model.Coloring.PuColor</param>
        public void SetShadowForeColorRgb(PuColor color)
        {
            GetShadowFormat().ForeColor.RGB = color.ToWin32Color();
        }


        public void Delete()
        {
            _shape.Delete();
        }

        /// <summary>
        /// Selects a shape or range of shapes on a slide.
        /// </summary>
        /// <param name="shouldReplace">True to replace the current selection. False to extend the current selection to include this shape.</param>
        public void Select(bool shouldReplace = true)
        {
            try
            {
                // Hidden shapes are not selected, and that case raises no error.
                if (Visible == MsoTriState.msoTrue)
                {
                    _shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
                }
            }
            catch (Exception ex)
            {
                // A failed selection is logged, and Select returns normally instead of rethrowing.
                LogHelper.Error(ex, "", true);
            }
        }
    }
}
