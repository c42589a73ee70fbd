// Stand-in helper for Office's reading of a picture file's own size (Office can't run here).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Reads the size at which Office inserts a picture, in points at 96 dpi: an SVG file's from its root element (its width
    /// and height, or else its viewBox), any other picture's through System.Drawing. Office's error when the file can't be
    /// read as a picture.
    /// Public: the Word stand-ins, compiled into SelveRel, insert their pictures with it too.
    /// </summary>
    public static class PictureFile
    {
        private static readonly Dictionary<string, float> PixelsPerUnit = new Dictionary<string, float>
        {
            [""] = 1f, ["px"] = 1f, ["pt"] = 96f / 72f, ["pc"] = 16f, ["in"] = 96f, ["cm"] = 96f / 2.54f, ["mm"] = 96f / 25.4f
        };

        public static SizeF ReadSize(string fileName)
        {
            try
            {
                if (!string.Equals(Path.GetExtension(fileName), ".svg", StringComparison.OrdinalIgnoreCase))
                {
                    using (var image = Image.FromFile(fileName))
                    {
                        return new SizeF(image.Width * 72f / 96f, image.Height * 72f / 96f);
                    }
                }

                var svg = XDocument.Load(fileName).Root;
                var width = SvgLength((string)svg.Attribute("width"));
                var height = SvgLength((string)svg.Attribute("height"));
                if (width == null || height == null)
                {
                    var viewBox = ((string)svg.Attribute("viewBox") ?? string.Empty).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (viewBox.Length != 4)
                    {
                        throw new FormatException("The SVG picture has no size.");
                    }

                    width = float.Parse(viewBox[2], CultureInfo.InvariantCulture);
                    height = float.Parse(viewBox[3], CultureInfo.InvariantCulture);
                }

                return new SizeF(width.Value * 72f / 96f, height.Value * 72f / 96f);
            }
            catch (Exception exception) when (exception is IOException || exception is OutOfMemoryException || exception is ArgumentException ||
                                              exception is XmlException || exception is FormatException)
            {
                throw new COMException($"The picture '{fileName}' can't be read: {exception.Message}");
            }
        }

        private static float? SvgLength(string length)
        {
            var match = Regex.Match(length ?? string.Empty, @"^\s*([0-9.]+)\s*([a-z]*)\s*$");
            if (!match.Success || !PixelsPerUnit.TryGetValue(match.Groups[2].Value, out var pixels))
            {
                return null;
            }

            return float.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) * pixels;
        }
    }
}
