using System;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        private dynamic GetFillFormat()
        {
            var x = _fillFormat;
            dynamic a;

            if (x == null)
            {
                dynamic s = this;
                dynamic shape = s._shape;
                dynamic fillFormat = shape.Fill;
                a = s._fillFormat = fillFormat;
            }
            else
                a = x;

            return a;
        }

        private dynamic GetTextRange2()
        {
            var x = _textRange2;
            dynamic a;

            if (x == null)
            {
                dynamic s = this;
                dynamic textFrame = s.GetTextFrame2();
                dynamic textRange = textFrame.TextRange;
                a = s._textRange2 = textRange;
            }
            else
                a = x;

            return a;
        }

        private dynamic GetTextRange2Characters()
        {
            var x = _textRange2Characters;
            dynamic a;

            if (x == null)
            {
                dynamic s = this;
                dynamic textRange2 = s.GetTextRange2();
                dynamic characters = textRange2.Characters;
                a = s._textRange2Characters = characters;
            }
            else
                a = x;

            return a;
        }

        private dynamic GetThreeDFormat()
        {
            var x = _threeDFormat;
            dynamic a;

            if (x == null)
            {
                dynamic s = this;
                dynamic shape = s._shape;
                dynamic threeDFormat = shape.ThreeD;
                a = s._threeDFormat = threeDFormat;
            }
            else
                a = x;

            return a;
        }

        private dynamic GetShadowFormat()
        {
            var x = _shadowFormat;
            dynamic a;

            if (x == null)
            {
                dynamic s = this;
                dynamic shape = s._shape;
                dynamic shadowFormat = shape.Shadow;
                a = s._shadowFormat = shadowFormat;
            }
            else
                a = x;

            return a;
        }

        protected override bool HasTextFrame()
        {
            dynamic s = this;
            dynamic textFrame = s.GetTextFrame();
            var hasTextFrame = textFrame != null;
            return hasTextFrame;
        }

        protected override bool IsChart()
        {
            try
            {
                dynamic s = this;
                dynamic shape = s._shape;
                dynamic hasChart = shape.HasChart;
                const int msTrue = -1;
                var isChart = (int)hasChart == msTrue;
                return isChart;
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }
    }
}
