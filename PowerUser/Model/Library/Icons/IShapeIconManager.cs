using System.Collections.Generic;
using SelveRel.Office;

namespace PowerUser.Model.Library.Icons
{
    /// <summary>
    /// Gives its style to the selected library icons.
    /// </summary>
    public interface IShapeIconManager
    {
        /// <summary>
        /// Gets the selected library icons.
        /// </summary>
        /// <returns>The icons.</returns>
        List<IOfficeShape> GetSelectedShapeIcons();

        /// <summary>
        /// Gives a style to the selected library icons.
        /// </summary>
        /// <param name="shapeIconStyle">The style.</param>
        void UpdateStyle(ShapeIconStyle shapeIconStyle);
    }
}
