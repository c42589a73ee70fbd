using System;

namespace PuCommon.Model.Sizes
{
    /// <summary>
    /// A size that starts as a box and becomes, with <see cref="SetPreviewSize"/>, the size of a content fitted in that box.
    /// </summary>
    public class PuSize
    {
        /// <summary>
        /// Creates a size.
        /// </summary>
        /// <param name="width">The width of the box.</param>
        /// <param name="height">The height of the box.</param>
        public PuSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// The width.
        /// </summary>
        public float Width { get; private set; }

        /// <summary>
        /// The height.
        /// </summary>
        public float Height { get; private set; }

        /// <summary>
        /// Fits a content in the box: scales the content's size, up or down and keeping its proportions,
        /// to the largest size that holds in the box, and takes that size.
        /// A content with no width or no height leaves the size as it is.
        /// </summary>
        /// <param name="width">The width of the content.</param>
        /// <param name="height">The height of the content.</param>
        public void SetPreviewSize(float width, float height)
        {
            if (width <= 0 || height <= 0)
            {
                return;
            }

            float scale = Math.Min(Width / width, Height / height);
            Width = width * scale;
            Height = height * scale;
        }
    }
}
