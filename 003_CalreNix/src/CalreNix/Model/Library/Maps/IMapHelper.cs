using System;
using System.Collections.Generic;
using PowerUser.Model.Library.Maps;
using PowerUser.ViewModels.Library.Maps;
using SelveRel.Office;
using PptShape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace CalreNix.Model.Library.Maps
{
    /// <summary>
    /// Inserts, reads, edits and updates the maps of a Word document.
    /// </summary>
    public interface IMapHelper
    {
        /// <summary>
        /// Gets the areas of a map of the library, read from its PowerPoint shape.
        /// </summary>
        /// <param name="pptShape">The group shape of the map in the library's presentation.</param>
        /// <param name="randomizeValue">Whether the areas get random values (a new map shows them).</param>
        List<PuMapArea> GetAreasWithPptShape(PptShape pptShape, bool randomizeValue);

        /// <summary>
        /// Keeps the data of a map that was just inserted in its group shape.
        /// </summary>
        void StoreNewMap(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas);

        /// <summary>
        /// Reads the data kept in the group shape of a map.
        /// </summary>
        void ExtractMapInformation(IOfficeShape mapsGroupShape);

        /// <summary>
        /// Opens the design of the selected map.
        /// </summary>
        void EditMapDesign();

        /// <summary>
        /// Opens the data of a map for editing.
        /// </summary>
        void EditMapData(IOfficeShape mapShape, MapSettings mapSettings);

        /// <summary>
        /// Gets whether the selected map has a colour legend.
        /// </summary>
        bool HasColorLegend();

        /// <summary>
        /// Selects the colour legend of the selected map.
        /// </summary>
        void SelectColorLegend();

        /// <summary>
        /// Gets whether the selected map has a legend.
        /// </summary>
        bool HasLegend();

        /// <summary>
        /// Selects the legend of the selected map.
        /// </summary>
        void SelectLegend();

        /// <summary>
        /// Gets whether the map has legend shapes.
        /// </summary>
        bool HasLegendShapes();

        /// <summary>
        /// Gets whether the map shows the values of its areas.
        /// </summary>
        bool GetShowValues(IOfficeShape mapGroupShape);

        /// <summary>
        /// Gets the settings of the value ranges of a map.
        /// </summary>
        List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged);

        /// <summary>
        /// Makes the settings of the value ranges of a map.
        /// </summary>
        RangeSettings CreateRangeSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);

        /// <summary>
        /// Reads the group of a map.
        /// </summary>
        MapsGroup InitializeMapsGroup(IOfficeShape officeShape);

        /// <summary>
        /// Applies map settings to a map.
        /// </summary>
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);

        /// <summary>
        /// Applies map settings and the group of a map to its shapes.
        /// </summary>
        void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup);

        /// <summary>
        /// Closes the workbook that holds the data of the maps of a document.
        /// </summary>
        void CleanMapWorkbook();
    }
}
