/*
 * Captures a metafile's pixel size and the DPI from its header, then converts that size into a
 * BoundingBox in hundredths of an inch. The scale is applied before dividing by DPI. For example,
 * 960 pixels at 96 DPI with scale 1 gives 960 / 96 * 100 = 1000.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CalreNix.Model.Graphics
{
    public class MetafileMeta
    {
        public MetafileMeta(Metafile file)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }
            Width = file.Width;
            Height = file.Height;

            var header = file.GetMetafileHeader();
            DpiX = header.DpiX;
            DpiY = header.DpiY;
        }

        public int Width { get; }

        public int Height { get; }

        public float DpiX { get; }
        public float DpiY { get; }

        public BoundingBox GetBoundingBoxWithDpiCorrection(uint scale = 1)
        {
            var width = (Width * scale) / DpiX * 100;
            var height = (Height * scale) / DpiY * 100;

            return new BoundingBox(width, height);
        }
    }
}
