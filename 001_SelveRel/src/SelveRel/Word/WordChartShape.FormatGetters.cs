/*
 * Lazily reads the fill, text, 3D and shadow format objects of the wrapped dynamic shape and
 * caches each one in its own field, so later calls reuse the first object fetched. A getter whose
 * source returns null reads it again on the next call. The text-character getter chains through
 * the cached text range, which itself comes from GetTextFrame2.
 */
using System;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        private dynamic GetFillFormat()
        {
            dynamic fillFormat;

            if (_fillFormat == null)
            {
                fillFormat = _fillFormat = _shape.Fill;
            }
            else
                fillFormat = _fillFormat;

            return fillFormat;
        }

        private dynamic GetTextRange2()
        {
            dynamic textRange2;

            if (_textRange2 == null)
            {
                textRange2 = _textRange2 = GetTextFrame2().TextRange;
            }
            else
                textRange2 = _textRange2;

            return textRange2;
        }

        private dynamic GetTextRange2Characters()
        {
            dynamic characters;

            if (_textRange2Characters == null)
            {
                // Goes through GetTextRange2, so asking for the characters also caches the text
                // range.
                characters = _textRange2Characters = GetTextRange2().Characters;
            }
            else
                characters = _textRange2Characters;

            return characters;
        }

        private dynamic GetThreeDFormat()
        {
            dynamic threeDFormat;

            if (_threeDFormat == null)
            {
                threeDFormat = _threeDFormat = _shape.ThreeD;
            }
            else
                threeDFormat = _threeDFormat;

            return threeDFormat;
        }

        private dynamic GetShadowFormat()
        {
            dynamic shadowFormat;

            if (_shadowFormat == null)
            {
                shadowFormat = _shadowFormat = _shape.Shadow;
            }
            else
                shadowFormat = _shadowFormat;

            return shadowFormat;
        }

        protected override bool HasTextFrame()
        {
            dynamic textFrame = GetTextFrame();
            // Any object from GetTextFrame counts as a text frame; null means the shape has none.
            return textFrame != null;
        }

        protected override bool IsChart()
        {
            try
            {
                dynamic hasChart = _shape.HasChart;
                const int msTrue = -1;
                // HasChart gives an Office tri-state value where true is -1, so any other value,
                // such as 0, yields false.
                return (int)hasChart == msTrue;
            }
            catch (NotImplementedException)
            {
                // A shape whose HasChart is not implemented is treated as having no chart instead
                // of throwing.
                return false;
            }
        }
    }
}
