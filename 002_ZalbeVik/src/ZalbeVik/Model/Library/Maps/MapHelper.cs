/*
 * Keeps Excel map shapes in step with their data. A map is a group shape whose alternative text is
 * tagged "POWER_USER_DATA_MAP", and its data is a two-column named range of area names and values.
 * GetAreaDictionary reads that range; the base class applies the values to the map; UpdateMapShape
 * then writes each area, serialized, into the alternative text of its sub-shape. Each map's last
 * applied settings are kept under a key made of the active sheet name and shape id, so the next
 * update can compare old and new values. Updates freeze the screen and end by reactivating
 * whichever sheet was active before.
 */
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.License;
using PowerUser.Model.TaskPane;
using PowerUser.ViewModels.Library.Maps;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts;
using ZalbeVik.Model.Helpers;
using SelveRel.Excel;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using Excel = Microsoft.Office.Interop.Excel;
using SelveRel.Office;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Excel;
using PowerUser.Model.Office;
using ZalbeVik.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using PowerUser.ViewModels.Library;
using PuCommon.Model.Serialization;
using PowerUser.Model.Library.Charts;
using PowerUser.Model.Formulas;

namespace ZalbeVik.Model.Library.Maps
{
    partial class MapHelper : PuMapHelper, IMapHelper
    {
        /// <summary>
        /// Keyed by "&lt;active sheet name&gt;_&lt;shape id&gt;". Values are filled by
        /// SetInitialMapSettings and after each successful update.
        /// </summary>
        private readonly Dictionary<string, MapSettings> _mapSettingsDictionary;
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private readonly IWorkbookManager _workbookManager;
        private readonly IWorksheetHelper _worksheetHelper;
        /// <summary>
        /// One dictionary for the whole helper, not one per map. It stays null until the first
        /// successful update and then holds the areas of whichever map was updated last.
        /// </summary>
        private Dictionary<string, PuMapArea> _mapAreasBeforeEdition;

        public MapHelper(IOfficeColorManager colorManager, IOfficeColorProvider colorProvider, IInstallationService installationService, INotificationManager notificationManager, IVersionManager versionManager, IEmailService emailService, IEmailActions emailActions, ITaskPaneManagerService taskPaneManagerService, IWorkbookManager workbookManager, IWorksheetHelper worksheetHelper, ICustomUiUpdater customUiUpdater)
            : base(customUiUpdater, colorProvider, colorManager, installationService, versionManager, notificationManager, emailService, emailActions)
        {
            _mapSettingsDictionary = new Dictionary<string, MapSettings>();
            _taskPaneManagerService = taskPaneManagerService;
            _workbookManager = workbookManager;
            _worksheetHelper = worksheetHelper;
        }

        public void EditMapDesign()
        {
            // Without a valid license only a warning is logged and the maps task pane is not
            // opened.
            if (LicenseManager.Instance.IsValidLicense)
            {
                _taskPaneManagerService.ShowTaskPane(TaskPaneEnum.Maps);
            }
            else
            {
                LogHelper.Warning("This feature is only available in Premium version");
            }
        }

        public bool HasMaps()
        {
            // Maps are detected only by the alternative text tag on their shapes.
            return _workbookManager.HasShapesWithAlternativeText("POWER_USER_DATA_MAP");
        }

        public void RefreshMaps()
        {
            // The freeze covers the whole refresh, so Excel does not redraw between the per-map
            // updates.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshMapsImplementation();
            }
        }

        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            // The areas are read again from the worksheet on every call, so the result always
            // reflects the current cell contents.
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            return base.GetRangesSettings(mapsGroup, areaDictionary, onRangeSettingsViewModelChanged, false);
        }

        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            return CreateRangeSettings(mapsGroup, areaDictionary, firstCreation, isInDesignMode);
        }

        public Excel.Shape GetMapShape(Excel.Worksheet worksheet)
        {
            // This assumes the map group is the first shape on the sheet; the call fails when the
            // sheet has no shapes.
            return worksheet.Shapes.Item(1);
        }

        public override void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings)
        {
            // The key uses the sheet that is active at call time, so the map's sheet must be
            // active for UpdateMapImplementation to find this entry later.
            _mapSettingsDictionary[GetMapSettingsKey(officeShape)] = mapSettings;
        }

        public override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                UpdateMapImplementation(officeShape, mapSettings);
            }
        }

        public void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // The common base update runs first. The loop below then stamps each area sub-shape
            // with its current data.
            base.UpdateMapShapeCommon(mapShape, mapSettings, mapsGroup);
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            foreach (IOfficeShape subShape in mapShape.GroupItemsOfficeShape)
            {
                // Names are lowercased because the dictionary lookup below uses the lowercase
                // name.
                string subShapeName = subShape.Name.ToLower();

                // Title, storage, "ignore" and "etiquette -" sub-shapes are not areas and have no
                // row in the data range.
                if (subShapeName.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()) ||
                    subShapeName.StartsWith("POWER_USER_DATA_MAP_STORAGE".ToLower()) ||
                    subShapeName.StartsWith("ignore") ||
                    subShapeName.StartsWith("etiquette -"))
                {
                    continue;
                }

                // The lookup throws when no entry exists under this lowercase name. When called
                // from UpdateMapImplementation, that exception is caught and logged there.
                PuMapArea mapArea = areaDictionary[subShapeName];

                subShape.AlternativeText = mapArea.Serialize();
            }
        }

        public void ChangeNewRangeName(IExcelWorkbook workbook, Excel.Worksheet worksheet, string newRangeName)
        {
            ExcelShape shape = new ExcelShape(GetMapShape(worksheet), ColorManager);
            MapsGroup mapsGroup = GetMapsGroup(shape);
            try
            {
                // The workbook-level name is read first so its RefersTo can be copied before it is
                // deleted.
                Excel.Name excelName = workbook.Names.Item(mapsGroup.RangeName);

                // The new name is added to the worksheet's Names collection and points at the same
                // cells as the old one.
                worksheet.Names.Add(newRangeName, RefersTo: excelName.RefersTo);
                excelName.Delete();
                mapsGroup.RangeName = newRangeName;

                // The group is saved with the new name so later reads of RangeName resolve to the
                // renamed range.
                SaveMapsGroup(shape, mapsGroup);
            }
            catch
            {
                // Any exception in the try block ends up here, whichever step threw it.
                LogHelper.Error($"Excel name {mapsGroup.RangeName} not found in worksheet {worksheet.Name}. Cannot change map range name.");
            }
        }

        private void RefreshMapsImplementation()
        {
            // The sheet name is saved because updating maps can change the active sheet. The
            // finally block reactivates it.
            string activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                List<IOfficeShape> mapShapesInWorkbook = _workbookManager.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");

                //Loop in reverse order since grouping, ungrouping, selecting and editing shapes in a worksheet changes the order of the shapes
                for (int mapShapeIndex = mapShapesInWorkbook.Count - 1; mapShapeIndex >= 0; mapShapeIndex--)
                {
                    // The selection is cleared before each map so that the previous map's editing
                    // leaves nothing selected.
                    UnselectShapes();
                    IOfficeShape mapShape = mapShapesInWorkbook[mapShapeIndex];

                    // Settings are rebuilt from the sheet and the stored group rather than taken
                    // from _mapSettingsDictionary.
                    MapSettings mapSettings = GetMapSettings(mapShape);

                    UpdateMap(mapShape, mapSettings);
                }

                // This counts one use per refresh, however many maps were updated. It is skipped
                // when an exception escapes the loop.
                FeatureUsageHelper.Update("EXCEL.LIBRARY.MAPS.UPDATE", 1);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        private MapSettings GetMapSettings(IOfficeShape officeShape)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
            // No change handler is attached because the view models are only used to build the
            // settings.
            List<RangeSettingsViewModel> rangesSettings = GetRangesSettings(mapsGroup, null);
            return GetMapSettings(officeShape, mapsGroup, rangesSettings);
        }

        private void UpdateMapImplementation(IOfficeShape officeShape, MapSettings mapSettings)
        {
            string activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                string mapSettingsKey = GetMapSettingsKey(officeShape);
                MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
                Dictionary<string, PuMapArea> mapAreas = GetAreaDictionary(mapsGroup);

                // When this map has never been seen under its key, a default MapSettings serves as
                // the "before" state.
                if (!_mapSettingsDictionary.TryGetValue(mapSettingsKey, out MapSettings mapSettingsBeforeEdition))
                {
                    mapSettingsBeforeEdition = new MapSettings();
                }

                // On the first update of the session, an empty dictionary stands in for the
                // previous areas.
                base.UpdateMapValues(officeShape, mapAreas, mapSettings, _mapAreasBeforeEdition ?? new Dictionary<string, PuMapArea>(), mapSettingsBeforeEdition);

                UpdateMapShape(officeShape, mapSettings, mapsGroup);

                // These two lines run only after both updates succeed, so a failed update leaves
                // the stored previous state unchanged.
                _mapSettingsDictionary[mapSettingsKey] = mapSettings;
                _mapAreasBeforeEdition = mapAreas;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so during RefreshMaps one failing map does not
                // stop the others.
                LogHelper.Error(ex);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        private static string GetMapSettingsKey(IOfficeShape officeShape)
        {
            // For example, shape id 5 on active sheet "Sheet1" gives "Sheet1_5".
            return $"{ConstantsExcel.Instance.ActiveSheet.Name}_{officeShape.Id}";
        }

        internal Dictionary<string, PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            // The range's first row is a header and is skipped. For StartRow 3 and Rows 5, rows 4
            // through 7 are read. Names come from StartColumn and values from StartColumn + 1.
            PuRange areaRange = ChartHelper.GetRange(mapsGroup.RangeName, out string sheetName);
            Excel.Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            Dictionary<string, PuMapArea> areaDictionary = new Dictionary<string, PuMapArea>();
            int firstRow = areaRange.StartRow + 1;
            int lastRow = areaRange.StartRow + areaRange.Rows - 1;
            // This resolves the same sheet by name as worksheet above. The null checks use
            // worksheet, and the PuCell objects use this one.
            Excel.Worksheet currentWorksheet = (Excel.Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];
            for (int row = firstRow; row <= lastRow; row++)
            {
                int firstPropertiesColumn = areaRange.StartColumn;
                int firstValueColumn = areaRange.StartColumn + 1;
                Excel.Range propertyCell = worksheet.Cells[row, firstPropertiesColumn] as Excel.Range;
                Excel.Range valueCell = worksheet.Cells[row, firstValueColumn] as Excel.Range;

                if (propertyCell == null || valueCell == null)
                {
                    LogHelper.Error($"Could not get the map cell from the given information. Row: {row} | Column: {firstPropertiesColumn}");
                    continue;
                }
                // A row with either cell empty is skipped, but reading continues with the next
                // row.
                if (propertyCell.Value == null || valueCell.Value == null)
                {
                    continue;
                }
                PuCell currentPuCell = new PuCell((Excel.Range)currentWorksheet.Cells[row, firstPropertiesColumn], row, firstPropertiesColumn);
                PuCell linkedPuCell = new PuCell((Excel.Range)currentWorksheet.Cells[row, firstValueColumn], row, firstValueColumn);
                string name = currentPuCell.Text;
                // A name whose displayed text is empty stops reading, so any rows below it are
                // ignored.
                if (string.IsNullOrEmpty(name))
                {
                    break;
                }
                PuMapArea mapArea = new PuMapArea(name, linkedPuCell.Value, linkedPuCell.FormulaLocal, linkedPuCell.Text);
                // The keys used by UpdateMapShape's lookup are whatever CreateDictEntries stores
                // for the area.
                PuMapHelper.CreateDictEntries(areaDictionary, mapArea);
            }

            return areaDictionary;
        }

        protected override IOfficeShape GetSelectedMapShape()
        {
            try
            {
                // When the selection is not a shape range, the property access throws and null is
                // returned.
                return new ExcelShape((ConstantsExcel.Instance.Application.Selection.ShapeRange as Excel.ShapeRange)?.Item(1), ColorManager);
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void UnselectShapes()
        {
            _worksheetHelper.UnSelectShapes();
        }

        /// <summary>
        /// These explicit interface members only forward to the base class implementations.
        /// </summary>
        void IMapHelper.SetMapDataColumnTitles(Excel.Worksheet worksheet)
        {
            base.SetMapDataColumnTitles(worksheet);
        }

        bool IMapHelper.GetShowValues(IOfficeShape officeShape) { return base.GetShowValues(officeShape); }
    }
}
