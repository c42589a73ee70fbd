using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace CalreNix.Model.Graphics
{
    /// <summary>
    /// Turns metafiles (the pictures Word gives of its pages) into bitmaps.
    /// </summary>
    internal static class MetafileUtility
    {
        /// <summary>
        /// Draws a metafile into a picture of the size of the bounding box, on the background colour, and writes the picture.
        /// The metafile is first drawn at twice that size, then scaled down (the two stages), so that thin lines and text stay smooth.
        /// </summary>
        /// <param name="metafileStream">The metafile.</param>
        /// <param name="output">Where the picture is written.</param>
        /// <param name="boundingBox">The size of the picture, in pixels.</param>
        /// <param name="backgroundColor">The colour under the metafile.</param>
        /// <param name="imageFormat">The format of the picture.</param>
        /// <param name="encoderParameters">The parameters of the picture's encoder, or null for the format's defaults.</param>
        public static void SaveMetaFileUsingTwoStages(Stream metafileStream, Stream output, BoundingBox boundingBox, Color backgroundColor,
                                                      ImageFormat imageFormat, EncoderParameters encoderParameters)
        {
            var width = Math.Max(1, (int)Math.Round(boundingBox.Width));
            var height = Math.Max(1, (int)Math.Round(boundingBox.Height));

            using (var metafile = new Metafile(metafileStream))
            using (var firstStage = new Bitmap(width * 2, height * 2))
            using (var secondStage = new Bitmap(width, height))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(firstStage))
                {
                    graphics.Clear(backgroundColor);
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    graphics.DrawImage(metafile, 0, 0, firstStage.Width, firstStage.Height);
                }

                using (var graphics = System.Drawing.Graphics.FromImage(secondStage))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(firstStage, 0, 0, width, height);
                }

                if (encoderParameters == null)
                {
                    secondStage.Save(output, imageFormat);
                }
                else
                {
                    var encoder = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == imageFormat.Guid);
                    secondStage.Save(output, encoder, encoderParameters);
                }
            }
        }
    }
}
