/*
 * Answers two questions about the current selection: whether it is a data map, and whether it
 * contains shape icons.
 */
using PowerUser.Model.Library.Icons;
using CalreNix.Model.COM;
using CalreNix.Model.ContextualWindows;

namespace CalreNix.Model.Managers
{
    internal class ContextualShapesManager : IContextualShapesManager
    {
        private readonly ISelectionHelper _selectionHelper;
        private readonly IShapeIconManager _shapeIconManager;

        public ContextualShapesManager(IShapeIconManager shapeIconManager, ISelectionHelper selectionHelper)
        {
            _shapeIconManager = shapeIconManager;
            _selectionHelper = selectionHelper;
        }

        /// <summary>
        /// True only when the selection helper yields a single group shape whose name is exactly
        /// the map marker; otherwise false.
        /// </summary>
        public bool IsMap()
        {
            if (!_selectionHelper.TryGetOneGroupShape(out var selectedShape)) return false;

            return selectedShape.Name == "POWER_USER_DATA_MAP";
        }

        public bool HasShapeIcon()
        {
            return _shapeIconManager.GetSelectedShapeIcons().Count > 0;
        }
    }
}
