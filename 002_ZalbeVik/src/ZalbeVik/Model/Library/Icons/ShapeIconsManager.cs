/*
 * Excel-side shape icon manager: the base class drives icon styling, and each shape operation it
 * needs (create, select, group, ungroup, look up by id) is delegated to the worksheet helper
 * passed in. Use of the icon style update is also recorded as a feature usage.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library.Icons;
using ZalbeVik.Model.COM;
using SelveRel.Office;

namespace ZalbeVik.Model.Library.Icons
{
    internal class ShapeIconsManager : ShapeIconsManagerBase
    {
        private readonly IWorksheetHelper _worksheetHelper;

        public ShapeIconsManager(IWorksheetHelper worksheetHelper)
        {
            this._worksheetHelper = worksheetHelper;
        }

        protected override IOfficeShape CreateOfficeShape(MsoAutoShapeType autoShapeType, float left, float top, float width, float height)
        {
            return _worksheetHelper.CreateOfficeShape(autoShapeType, left, top, width, height);
        }

        protected override void UnSelectShapes()
        {
            _worksheetHelper.UnSelectShapes();
        }

        protected override IOfficeShape GroupShapes(List<IOfficeShape> shapesToGroup)
        {
            return _worksheetHelper.GroupShapes(shapesToGroup);
        }

        protected override List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            return _worksheetHelper.UnGroupShape(shape);
        }

        protected override IOfficeShape GetShape(int shapeId)
        {
            return _worksheetHelper.GetShape(shapeId);
        }

        /// <summary>
        /// True when the base class finds at least one selected shape that is an icon.
        /// </summary>
        public bool HasAnyShapeIconSelected()
        {
            return GetSelectedShapeIcons().Count > 0;
        }

        public override List<IOfficeShape> GetSelectedShapes()
        {
            return _worksheetHelper.GetSelectedShapes();
        }

        protected override void SetFeatureUsage()
        {
            // Records one use each time an icon style is updated.
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.STYLE.UPDATE", 1);
        }
    }
}
