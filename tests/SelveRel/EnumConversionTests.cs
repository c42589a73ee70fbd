using System;
using SelveRel.Excel.Extensions;
using SelveRel.Office;
using SelveRel.Office.Charts;
using SelveRel.Office.EnumsConversion;
using SelveRel.Ppt.Extensions;
using SelveRel.Word.Extensions;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.Wrappers
{
    public class EnumConversionTests
    {
        private const int Unknown = 99;

        [Theory]
        [InlineData(-1, PuPatternType.PatternMixed)]
        [InlineData(55, PuPatternType.PatternMixed)]
        [InlineData(54, PuPatternType.PatternDiagonalCross)]
        public void AsposePatternOutsideOfficePatternsGivesMixed(int asposePattern, PuPatternType expected)
        {
            Assert.Equal(expected, ((Aspose.Slides.PatternStyle)asposePattern).ToPuPatternType());
        }

        [Theory]
        [InlineData(-1, PuTextureAlignment.TextureAlignmentMixed)]
        [InlineData(9, PuTextureAlignment.TextureAlignmentMixed)]
        [InlineData(8, PuTextureAlignment.TextureBottomRight)]
        public void AsposeAlignmentOutsideOfficeAlignmentsGivesMixed(int asposeAlignment, PuTextureAlignment expected)
        {
            Assert.Equal(expected, ((Aspose.Slides.RectangleAlignment)asposeAlignment).ToPuTextureAlignment());
        }

        [Fact]
        public void UnknownChartValueHasNoPowerPointCounterpart()
        {
            Assert.Equal("direction", ParamOf(() => ((ErrorBarDirection)Unknown).ToPptEnum()));
            Assert.Equal("include", ParamOf(() => ((ErrorBarInclude)Unknown).ToPptEnum()));
            Assert.Equal("type", ParamOf(() => ((ErrorBarType)Unknown).ToPptEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((EndStyleCap)Unknown).ToPptEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((PowerPoint.XlEndStyleCap)Unknown).ToPuEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((CategoryType)Unknown).ToPptEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((PowerPoint.XlCategoryType)Unknown).ToPuEnum()));
            Assert.Equal("axisType", ParamOf(() => ((AxisType)Unknown).ToPptEnum()));
            Assert.Equal("axisType", ParamOf(() => ((PowerPoint.XlAxisType)Unknown).ToPuEnum()));
            Assert.Equal("axisGroup", ParamOf(() => ((AxisGroup)Unknown).ToPptEnum()));
            Assert.Equal("axisGroup", ParamOf(() => ((PowerPoint.XlAxisGroup)Unknown).ToPuEnum()));
        }

        [Fact]
        public void UnknownChartValueHasNoExcelCounterpart()
        {
            Assert.Equal("direction", ParamOf(() => ((ErrorBarDirection)Unknown).ToExcelEnum()));
            Assert.Equal("include", ParamOf(() => ((ErrorBarInclude)Unknown).ToExcelEnum()));
            Assert.Equal("type", ParamOf(() => ((ErrorBarType)Unknown).ToExcelEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((EndStyleCap)Unknown).ToExcelEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((Excel.XlEndStyleCap)Unknown).ToPuEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((CategoryType)Unknown).ToExcelEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((Excel.XlCategoryType)Unknown).ToPuEnum()));
            Assert.Equal("axisType", ParamOf(() => ((AxisType)Unknown).ToExcelEnum()));
            Assert.Equal("axisGroup", ParamOf(() => ((AxisGroup)Unknown).ToExcelEnum()));
        }

        [Fact]
        public void UnknownChartValueHasNoWordCounterpart()
        {
            Assert.Equal("direction", ParamOf(() => ((ErrorBarDirection)Unknown).ToWordEnum()));
            Assert.Equal("include", ParamOf(() => ((ErrorBarInclude)Unknown).ToWordEnum()));
            Assert.Equal("type", ParamOf(() => ((ErrorBarType)Unknown).ToWordEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((EndStyleCap)Unknown).ToWordEnum()));
            Assert.Equal("endStyleCap", ParamOf(() => ((Word.XlEndStyleCap)Unknown).ToPuEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((CategoryType)Unknown).ToWordEnum()));
            Assert.Equal("categoryType", ParamOf(() => ((Word.XlCategoryType)Unknown).ToPuEnum()));
            Assert.Equal("axisType", ParamOf(() => ((AxisType)Unknown).ToWordEnum()));
            Assert.Equal("axisGroup", ParamOf(() => ((AxisGroup)Unknown).ToWordEnum()));
        }

        private static string ParamOf(Action convert)
        {
            return Assert.Throws<ArgumentOutOfRangeException>(convert).ParamName;
        }
    }
}
