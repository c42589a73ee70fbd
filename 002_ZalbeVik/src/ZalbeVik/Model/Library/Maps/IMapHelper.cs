using System;
using System.Collections.Generic;
using PowerUser.Model.Library.Maps;
using PowerUser.ViewModels.Library.Maps;
using SelveRel.Excel;
using SelveRel.Office;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.Library.Maps
{
    /// <summary>
    /// Works on the maps of the library inserted into Excel: their data sheets, shapes, legends and design pane.
    /// </summary>
    internal interface IMapHelper
    {
        /// <summary>Opens the design pane of the selected map.</summary>
        void EditMapDesign();

        /// <summary>Tells whether the workbook holds a map.</summary>
        bool HasMaps();

        /// <summary>Redraws every map of the workbook from its data.</summary>
        void RefreshMaps();

        /// <summary>Tells whether the selected map has a color legend.</summary>
        bool HasColorLegend();

        /// <summary>Selects the color legend of the selected map.</summary>
        void SelectColorLegend();

        /// <summary>Tells whether the selected map has a legend.</summary>
        bool HasLegend();

        /// <summary>Selects the legend of the selected map.</summary>
        void SelectLegend();

        /// <summary>Tells whether the selected map shows legend shapes.</summary>
        bool HasLegendShapes();

        /// <summary>The map group shape of the map's worksheet.</summary>
        Excel.Shape GetMapShape(Excel.Worksheet worksheet);

        /// <summary>Keeps the settings that the map is first drawn with.</summary>
        void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);

        /// <summary>Redraws the map with new settings.</summary>
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);

        /// <summary>Redraws the map's shapes with new settings.</summary>
        void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup);

        /// <summary>Reads the areas and shapes of a map.</summary>
        MapsGroup InitializeMapsGroup(IOfficeShape officeShape);

        /// <summary>Tells whether the map shows its values.</summary>
        bool GetShowValues(IOfficeShape officeShape);

        /// <summary>The view models of the map's value ranges.</summary>
        List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged);

        /// <summary>The value ranges of a map.</summary>
        RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);

        /// <summary>Writes the titles of the map's data columns.</summary>
        void SetMapDataColumnTitles(Excel.Worksheet worksheet);

        /// <summary>Renames the named range of a newly inserted map.</summary>
        void ChangeNewRangeName(IExcelWorkbook workbook, Excel.Worksheet worksheet, string newRangeName);
    }
}
