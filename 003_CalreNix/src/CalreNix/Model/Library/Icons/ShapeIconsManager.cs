/*
 * Supplies the shape operations that the shared icon styling logic in the base class needs, by
 * forwarding each create, unselect, group, ungroup, lookup and selection call to the document
 * helper. The interface members are implemented explicitly and only call the base versions.
 * Callers holding an IShapeIconManager therefore reach the base implementation of icon selection
 * and style updates. The feature usage hook reports a fixed key with a count of one.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library.Icons;
using CalreNix.Model.COM;
using SelveRel.Office;

namespace CalreNix.Model.Library.Icons
{
    internal class ShapeIconsManager : ShapeIconsManagerBase, IShapeIconManager
    {
        private IDocumentHelper _documentHelper;

        public ShapeIconsManager(IDocumentHelper documentHelper)
        {
            _documentHelper = documentHelper;
        }

        protected override IOfficeShape CreateOfficeShape(MsoAutoShapeType autoShapeType, float left, float top,
                                                          float width,
                                                          float height)
        {
            return _documentHelper.CreateOfficeShape(autoShapeType, left, top, width, height);
        }

        protected override void UnSelectShapes()
        {
            _documentHelper.UnSelectShapes();
        }

        protected override IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            return _documentHelper.GroupShapes(shapesToGroup);
        }

        protected override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            return _documentHelper.UnGroupShape(shape);
        }

        protected override IOfficeShape GetShape(int shapeId)
        {
            return _documentHelper.GetShape(shapeId);
        }

        public override List<IOfficeShape> GetSelectedShapes()
        {
            return _documentHelper.GetSelectedShapes();
        }

        protected override void SetFeatureUsage()
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.STYLE.UPDATE", 1);
        }
        
        /// <summary>
        /// Being an explicit implementation, this is visible only through the interface, and
        /// `base.` binds it to the base class method rather than to any override.
        /// </summary>
        List<IOfficeShape> IShapeIconManager.GetSelectedShapeIcons()
        {
            return base.GetSelectedShapeIcons();
        }

        void IShapeIconManager.UpdateStyle(ShapeIconStyle shapeIconStyle)
        {
            base.UpdateStyle(shapeIconStyle);
        }
    }
}
