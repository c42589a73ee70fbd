using System.Drawing.Imaging;
using System.IO;
using CalreNix.Model.Graphics;
using Xunit;

namespace Tests.WordRules
{
    public class GraphicsTests
    {
        [Theory]
        [InlineData(400, 200, 100, 100, 100, 50)]
        [InlineData(200, 400, 100, 100, 50, 100)]
        [InlineData(300, 100, 200, 50, 150, 50)]
        [InlineData(100, 300, 200, 150, 50, 150)]
        [InlineData(300, 100, 600, 400, 600, 200)]
        [InlineData(50, 50, 200, 100, 100, 100)]
        [InlineData(40, 20, 200, 100, 200, 100)]
        public void BoxFitsInsideTheGivenSizeKeepingItsProportions(float width, float height, float maxWidth, float maxHeight, float fittedWidth, float fittedHeight)
        {
            var fitted = new BoundingBox(width, height).Calculate(maxWidth, maxHeight);

            Assert.Equal((fittedWidth, fittedHeight), (fitted.Width, fitted.Height));
        }

        [Theory]
        [InlineData(100, 1)]
        [InlineData(100, 3)]
        [InlineData(96, 2)]
        [InlineData(300, 2)]
        public void MetafileBoxIsItsPrintedSizeTimesTheScaleWhateverItsResolution(int dpi, uint scale)
        {
            // A picture of 2 x 1 inches (50.8 x 25.4 mm) drawn at the given resolution.
            using (var metafile = new Metafile(new MemoryStream(Emf(2 * dpi, dpi, 5080, 2540, dpi * 10, dpi * 10, 254, 254))))
            {
                var box = new MetafileMeta(metafile).GetBoundingBoxWithDpiCorrection(scale);

                Assert.InRange(box.Width, 200f * scale * 0.99f, 200f * scale * 1.01f);
                Assert.InRange(box.Height, 100f * scale * 0.98f, 100f * scale * 1.02f);
            }
        }

        /// <summary>
        /// An enhanced metafile with only its header (bounds in pixels, frame in hundredths of millimetres, the reference
        /// device in pixels and millimetres) and its end record.
        /// </summary>
        private static byte[] Emf(int boundsWidth, int boundsHeight, int frameWidth, int frameHeight, int devicePixelsX, int devicePixelsY, int deviceMillimetresX, int deviceMillimetresY)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                foreach (var value in new[] { 1, 88, 0, 0, boundsWidth - 1, boundsHeight - 1, 0, 0, frameWidth, frameHeight, 0x464D4520, 0x10000, 108, 2 })
                {
                    writer.Write(value);
                }

                writer.Write((short)1);
                writer.Write((short)0);
                foreach (var value in new[] { 0, 0, 0, devicePixelsX, devicePixelsY, deviceMillimetresX, deviceMillimetresY, 14, 20, 0, 16, 20 })
                {
                    writer.Write(value);
                }

                return stream.ToArray();
            }
        }
    }
}
