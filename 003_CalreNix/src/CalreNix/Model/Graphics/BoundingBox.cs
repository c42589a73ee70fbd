/*
 * Holds an immutable width and height that can be scaled uniformly or fitted into a container
 * while keeping their aspect ratio. Calculate compares the box's ratio with the container's within
 * 0.001. It handles the matching, square-container and square-box cases directly, and otherwise
 * tries fitting to the container width before falling back to its height.
 */
using System;

namespace CalreNix.Model.Graphics
{
    public class BoundingBox
    {
        public BoundingBox(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }

        public float Height { get; }

        public BoundingBox Scale(float scale)
        {
            return new BoundingBox(
                width: Width * scale,
                height: Height * scale
            );
        }

        public BoundingBox Calculate(float maxWidth, float maxHeight)
        {
            var originalRatio = Width / Height;
            var containerRatio = maxWidth / maxHeight;

            if (Math.Abs(originalRatio - containerRatio) < 0.001)
            {
                return new BoundingBox(maxWidth, maxHeight);
            }

            if (Math.Abs(containerRatio - 1) < 0.001)
            {
                // In a near-square container the larger side sets the scale: 200x100 into 300x300
                // gives 1.5, so the result is 300x150.
                var containerScale = maxWidth / Math.Max(Width, Height);

                return new BoundingBox(
                    width: Width * containerScale,
                    height: Height * containerScale
                );
            }

            if (Math.Abs(originalRatio - 1) < 0.001)
            {
                var originalScale = Math.Min(maxWidth, maxHeight) / Width;

                return new BoundingBox(
                    width: Width * originalScale,
                    height: Height * originalScale
                );
            }

            // This is the height the box reaches when scaled to maxWidth. For example, 200x100
            // into 400x100 gives 200, which exceeds 100, so the box is fitted to the height
            // instead and comes out as 200x100.
            var width = maxWidth / Width * Height;
            if (width <= maxHeight) 
            {
                return new BoundingBox(maxWidth, width);
            }
            else
            {
                return new BoundingBox(maxHeight / Height * Width, maxHeight);
            }
        }
    }
}
