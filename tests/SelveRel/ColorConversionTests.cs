using PuCommon.Model.Coloring;
using Xunit;

namespace Tests.Wrappers
{
    public class ColorConversionTests
    {
        [Theory]
        [InlineData("#FF8000", 0x0080FF, 255, 128, 0)]
        [InlineData("#F80", 0x0088FF, 255, 136, 0)]
        [InlineData("Navy", 0x800000, 0, 0, 128)]
        public void HtmlColourAndWin32ValueConvertBothWays(string html, int win32, int red, int green, int blue)
        {
            var fromHtml = PuColor.CreateFromHtmlColor(html);
            var fromWin32 = PuColor.CreateFromWin32(win32);

            Assert.Equal(win32, fromHtml.ToWin32Color());
            Assert.Equal((red, green, blue), (fromWin32.Color.R, fromWin32.Color.G, fromWin32.Color.B));
            Assert.Equal(fromHtml, fromWin32);
            Assert.Equal($"#{red:X2}{green:X2}{blue:X2}", fromWin32.ToString());
        }
    }
}
