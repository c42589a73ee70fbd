using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ElroFen.Properties;
using Microsoft.Office.Core;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Notifications;
using PowerUser.Model.Office;
using PowerUser.ViewModels.Library.Maps;
using PuCommon.Model.Coloring;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;
using ExcelInterop = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// The base of the map helpers of the add-ins. A map is a group of shapes: one shape an area (named after it, its data
    /// kept in its alternative text), a title, a storage shape, labels, and parts that are no area (the legends) named
    /// "ignore ...". The map's data (its range, its look) is kept with the group; an area takes the colour of the range of
    /// values its value lies in.
    /// </summary>
    public abstract class PuMapHelper
    {
        private const string TITLE_SHAPE_PREFIX = "POWER_USER_DATA_MAP_TITLE";
        private const string STORAGE_SHAPE_PREFIX = "POWER_USER_DATA_MAP_STORAGE";
        private const string LABEL_SHAPE_PREFIX = "etiquette -";
        private const string IGNORED_SHAPE_PREFIX = "ignore";
        private const string LEGEND_SHAPE_PREFIX = IGNORED_SHAPE_PREFIX + " legend";
        private const string COLOR_LEGEND_SHAPE_PREFIX = IGNORED_SHAPE_PREFIX + " color legend";
        private const int DEFAULT_RANGES_COUNT = 5;

        private static readonly Random Random = new Random();

        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IInstallationService _installationService;
        private readonly IEmailService _emailService;
        private readonly IEmailActions _emailActions;
        private readonly Dictionary<int, MapSettings> _initialMapSettings = new Dictionary<int, MapSettings>();
        private Dictionary<string, PuMapArea> _mapAreasBeforeUpdate;

        /// <summary>
        /// Creates the helper.
        /// </summary>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        /// <param name="colorProvider">The colour picker of the application.</param>
        /// <param name="colorManager">The colour manager of the application.</param>
        /// <param name="installationService">The installation service.</param>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="emailService">The email service.</param>
        /// <param name="emailActions">The email actions.</param>
        protected PuMapHelper(ICustomUiUpdater customUiUpdater, IOfficeColorProvider colorProvider, IOfficeColorManager colorManager,
                              IInstallationService installationService, IVersionManager versionManager,
                              INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions)
        {
            _customUiUpdater = customUiUpdater;
            ColorManager = colorManager;
            _installationService = installationService;
            VersionManager = versionManager;
            NotificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        /// <summary>
        /// Gets a value indicating whether a map is updated as soon as its look is changed in the task pane.
        /// </summary>
        public static bool SmoothUpdate => true;

        /// <summary>
        /// Gets the title of the maps task pane.
        /// </summary>
        public static string TaskPaneTitle => Translations.MAPS;

        /// <summary>
        /// Gets the colour manager of the application.
        /// </summary>
        protected IOfficeColorManager ColorManager { get; }

        /// <summary>
        /// Gets the Power-user version manager.
        /// </summary>
        protected IVersionManager VersionManager { get; }

        /// <summary>
        /// Gets the notification manager.
        /// </summary>
        protected INotificationManager NotificationManager { get; }

        /// <summary>
        /// Gets a new name for the range of a map's data.
        /// </summary>
        /// <returns>The name.</returns>
        public static string GetRangeName()
        {
            return "POWER_USER_MAP_" + Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        /// <summary>
        /// Adds an area to the areas of a map, by its name in lower case (the way the shapes are looked up).
        /// </summary>
        /// <param name="areaDictionary">The areas.</param>
        /// <param name="mapArea">The area.</param>
        public static void CreateDictEntries(Dictionary<string, PuMapArea> areaDictionary, PuMapArea mapArea)
        {
            areaDictionary[mapArea.Name.ToLowerInvariant()] = mapArea;
        }

        /// <summary>
        /// Keeps the look of a map as the task pane opens, to tell later what changed.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapSettings">Its look.</param>
        public virtual void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings)
        {
            if (officeShape != null)
            {
                _initialMapSettings[officeShape.Id] = mapSettings;
            }
        }

        /// <summary>
        /// Gives a map a look: colours its areas after their values and keeps the look with the map.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapSettings">The look.</param>
        public virtual void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            if (officeShape == null)
            {
                return;
            }

            try
            {
                var mapsGroup = InitializeMapsGroup(officeShape);
                var mapAreas = GetPuMapAreasFromGroupShape(officeShape, false, false);
                if (!_initialMapSettings.TryGetValue(officeShape.Id, out var mapSettingsBefore))
                {
                    mapSettingsBefore = new MapSettings();
                }

                UpdateMapValues(officeShape, mapAreas, mapSettings, _mapAreasBeforeUpdate ?? new Dictionary<string, PuMapArea>(), mapSettingsBefore);
                UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
                AfterMapUpdated();
                UpdateLibraryMapsUpdateFeatureUsage();

                _initialMapSettings[officeShape.Id] = mapSettings;
                _mapAreasBeforeUpdate = mapAreas;
            }
            catch (Exception exception)
            {
                NotificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// Gets the data of a map; makes it when the map has none. Tells the user when the map was made by a newer version.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <returns>The data of the map.</returns>
        public MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            var mapsGroup = GetMapsGroup(officeShape);
            if (mapsGroup == null)
            {
                mapsGroup = new MapsGroup(VersionManager, GetRangeName(), VersionManager.CurrentVersion);
                SaveMapsGroup(officeShape, mapsGroup);
                return mapsGroup;
            }

            if (mapsGroup.GetVersion().IsMoreRecentVersion(VersionManager))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    NotificationType.Warning,
                    () => OfficeActions.OpenAboutYourLicenseView(_customUiUpdater, _installationService, VersionManager, NotificationManager,
                        _emailService, _emailActions)), true);
            }

            return mapsGroup;
        }

        /// <summary>
        /// Tells whether a map shows the values on its areas.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <returns>True if it does.</returns>
        public bool GetShowValues(IOfficeShape officeShape)
        {
            return GetMapsGroup(officeShape)?.ShowValues ?? false;
        }

        /// <summary>
        /// Tells whether the selected map has legends.
        /// </summary>
        /// <returns>True if it has.</returns>
        public bool HasLegendShapes()
        {
            return HasLegend() || HasColorLegend();
        }

        /// <summary>
        /// Tells whether the selected map has a legend of its values.
        /// </summary>
        /// <returns>True if it has.</returns>
        public bool HasLegend()
        {
            return GetMapParts(LEGEND_SHAPE_PREFIX).Any();
        }

        /// <summary>
        /// Tells whether the selected map has a legend of its colours.
        /// </summary>
        /// <returns>True if it has.</returns>
        public bool HasColorLegend()
        {
            return GetMapParts(COLOR_LEGEND_SHAPE_PREFIX).Any();
        }

        /// <summary>
        /// Selects the legend of the values of the selected map.
        /// </summary>
        public void SelectLegend()
        {
            SelectParts(GetMapParts(LEGEND_SHAPE_PREFIX).ToList());
        }

        /// <summary>
        /// Selects the legend of the colours of the selected map.
        /// </summary>
        public void SelectColorLegend()
        {
            SelectParts(GetMapParts(COLOR_LEGEND_SHAPE_PREFIX).ToList());
        }

        /// <summary>
        /// Gets the areas of a map taken from PowerPoint: one area a shape of its group, with no value or a random one (to
        /// show the map's colours at once).
        /// </summary>
        /// <param name="pptShape">The group of shapes of the map.</param>
        /// <param name="randomizeValue">True to give the areas random values.</param>
        /// <returns>The areas.</returns>
        public List<PuMapArea> GetAreasWithPptShape(PowerPoint.Shape pptShape, bool randomizeValue)
        {
            var areas = new List<PuMapArea>();
            foreach (PowerPoint.Shape item in pptShape.GroupItems)
            {
                if (IsAreaShape(item.Name))
                {
                    areas.Add(CreateArea(item.Name, randomizeValue));
                }
            }

            return areas;
        }

        /// <summary>
        /// Gets the view models of the ranges of a map; makes the first range when the map has none.
        /// </summary>
        /// <param name="mapsGroup">The data of the map.</param>
        /// <param name="areaDictionary">The areas of the map.</param>
        /// <param name="onRangeSettingsViewModelChanged">Called when a range changes (may be null).</param>
        /// <param name="isInDesignMode">True in a designer (no areas).</param>
        /// <returns>The view models.</returns>
        protected List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary,
                                                                 EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged,
                                                                 bool isInDesignMode)
        {
            if (mapsGroup.Ranges.Count == 0)
            {
                mapsGroup.Ranges.AddRange(CreateDefaultRanges(areaDictionary, isInDesignMode));
            }

            return mapsGroup.Ranges.Select(r => new RangeSettingsViewModel(r, onRangeSettingsViewModelChanged)).ToList();
        }

        /// <summary>
        /// Makes a new range of values for a map: the whole span of the values at the first creation, else the span above the
        /// last range, in a darker shade.
        /// </summary>
        /// <param name="mapsGroup">The data of the map.</param>
        /// <param name="areaDictionary">The areas of the map.</param>
        /// <param name="firstCreation">True for the first range of the map.</param>
        /// <param name="isInDesignMode">True in a designer (no areas).</param>
        /// <returns>The range.</returns>
        protected RangeSettings CreateRangeSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, bool firstCreation,
                                                    bool isInDesignMode)
        {
            GetSpan(areaDictionary, isInDesignMode, out var minimum, out var maximum);
            var color = GetMapColor(mapsGroup);
            if (firstCreation || mapsGroup.Ranges.Count == 0)
            {
                return new RangeSettings(minimum, maximum, color.ToString());
            }

            var last = mapsGroup.Ranges.Last();
            var width = Math.Max(last.Maximum - last.Minimum, 1d);
            var shade = Shade(last.Color, 0.8f);
            return new RangeSettings(last.Maximum, last.Maximum + width, shade.ToString());
        }

        /// <summary>
        /// Gets the look of a map from its data and its ranges.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapsGroup">The data of the map.</param>
        /// <param name="rangesSettings">The ranges of the map.</param>
        /// <returns>The look.</returns>
        protected MapSettings GetMapSettings(IOfficeShape officeShape, MapsGroup mapsGroup, List<RangeSettingsViewModel> rangesSettings)
        {
            return new MapSettings(GetMapColor(mapsGroup))
            {
                OutlineColor = string.IsNullOrEmpty(mapsGroup.OutlineHexaColor) ? ColorHelper.WhiteColor : PuColor.CreateFromHtmlColor(mapsGroup.OutlineHexaColor),
                GradientColor = string.IsNullOrEmpty(mapsGroup.GradientColor) ? ColorHelper.WhiteColor : PuColor.CreateFromHtmlColor(mapsGroup.GradientColor),
                IsGradientColor = mapsGroup.IsGradientColor,
                ShowValues = mapsGroup.ShowValues,
                Ranges = rangesSettings.Select(r => r.RangeSettings).ToList()
            };
        }

        /// <summary>
        /// Keeps the look of a map with its data.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <param name="mapSettings">The look.</param>
        /// <param name="mapsGroup">The data of the map.</param>
        protected void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            mapsGroup.HexaColor = mapSettings.Color?.ToString();
            mapsGroup.OutlineHexaColor = mapSettings.OutlineColor?.ToString();
            mapsGroup.ShowValues = mapSettings.ShowValues;
            mapsGroup.GradientColor = mapSettings.GradientColor?.ToString() ?? mapsGroup.GradientColor;
            mapsGroup.IsGradientColor = mapSettings.IsGradientColor;
            mapsGroup.Ranges = mapSettings.Ranges ?? new List<RangeSettings>();
            SaveMapsGroup(mapsGroupShape, mapsGroup);
        }

        /// <summary>
        /// Colours the areas of a map after their values and shows or hides their values; an area whose value and look did not
        /// change is left as it is.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapAreas">The areas, by name (as it is, or in lower case).</param>
        /// <param name="mapSettings">The look.</param>
        /// <param name="mapAreasBefore">The areas as the map showed them last.</param>
        /// <param name="mapSettingsBefore">The look the map had last.</param>
        protected void UpdateMapValues(IOfficeShape officeShape, Dictionary<string, PuMapArea> mapAreas, MapSettings mapSettings,
                                       Dictionary<string, PuMapArea> mapAreasBefore, MapSettings mapSettingsBefore)
        {
            var sameLook = SameLook(mapSettings, mapSettingsBefore);
            var minimum = mapAreas.Count == 0 ? 0 : mapAreas.Values.Min(a => a.Value);
            var maximum = mapAreas.Count == 0 ? 0 : mapAreas.Values.Max(a => a.Value);
            foreach (var shape in officeShape.GroupItemsOfficeShape)
            {
                if (IsPart(shape.Name, LABEL_SHAPE_PREFIX))
                {
                    var areaName = shape.Name.Substring(LABEL_SHAPE_PREFIX.Length).Trim();
                    shape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    if (TryGetArea(mapAreas, areaName, out var labelArea))
                    {
                        shape.Text = labelArea.Text;
                    }

                    continue;
                }

                if (!TryGetArea(mapAreas, shape.Name, out var mapArea))
                {
                    continue;
                }

                if (sameLook && TryGetArea(mapAreasBefore, shape.Name, out var before) && before.Value.Equals(mapArea.Value))
                {
                    continue;
                }

                shape.FillVisible = MsoTriState.msoTrue;
                if (mapSettings.IsGradientColor && mapSettings.Color != null)
                {
                    var position = maximum > minimum ? (mapArea.Value - minimum) / (maximum - minimum) : 1d;
                    shape.FillForeColor = Blend(mapSettings.GradientColor ?? ColorHelper.WhiteColor, mapSettings.Color, position);
                }
                else
                {
                    var range = mapSettings.Ranges?.FirstOrDefault(r => r.Contains(mapArea.Value));
                    shape.FillForeColor = range?.Color ?? mapSettings.Color ?? ColorHelper.WhiteColor;
                }

                UpdateAreaShapeDefaultValues(shape, mapSettings, mapSettingsBefore);
                SaveShapeMapArea(shape, mapArea);
            }
        }

        /// <summary>
        /// Writes the titles of the columns of a map's data (area, value) above the data.
        /// </summary>
        /// <param name="worksheet">The sheet of the map's data.</param>
        protected void SetMapDataColumnTitles(ExcelInterop.Worksheet worksheet)
        {
            ((ExcelInterop.Range)worksheet.Cells[1, 1]).Value2 = Translations.AREA;
            ((ExcelInterop.Range)worksheet.Cells[1, 2]).Value2 = "Value";
        }

        /// <summary>
        /// Gets the data kept with a map.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <returns>The data; null if the map has none.</returns>
        protected virtual MapsGroup GetMapsGroup(IOfficeShape mapsGroupShape)
        {
            var json = mapsGroupShape?.AlternativeText;
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }

            try
            {
                return json.Deserialize<MapsGroup>(new MapsGroupJsonConverter(VersionManager));
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, "The data of the map could not be read");
                return null;
            }
        }

        /// <summary>
        /// Keeps the data of a map with it.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <param name="mapsGroup">The data.</param>
        protected virtual void SaveMapsGroup(IOfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            mapsGroupShape.AlternativeText = mapsGroup.Serialize();
        }

        /// <summary>
        /// Gets the areas of a map from its shapes, by name in lower case.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <param name="isFromPptShape">True when the map comes from PowerPoint (its shapes hold no data yet).</param>
        /// <param name="randomizeValue">True to give the areas random values.</param>
        /// <returns>The areas.</returns>
        protected virtual Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(IOfficeShape mapsGroupShape, bool isFromPptShape, bool randomizeValue)
        {
            var areas = new Dictionary<string, PuMapArea>();
            foreach (var shape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (!IsAreaShape(shape.Name))
                {
                    continue;
                }

                PuMapArea area = null;
                if (!isFromPptShape && !string.IsNullOrEmpty(shape.AlternativeText))
                {
                    try
                    {
                        area = shape.AlternativeText.Deserialize<PuMapArea>();
                    }
                    catch (Exception exception)
                    {
                        LogHelper.Error(exception, $"The data of the map area '{shape.Name}' could not be read");
                    }
                }

                if (area == null)
                {
                    area = CreateArea(shape.Name, randomizeValue);
                }

                CreateDictEntries(areas, area);
            }

            return areas;
        }

        /// <summary>
        /// Keeps the data of an area with its shape.
        /// </summary>
        /// <param name="shape">The shape of the area.</param>
        /// <param name="mapArea">The area.</param>
        protected virtual void SaveShapeMapArea(IOfficeShape shape, PuMapArea mapArea)
        {
            shape.AlternativeText = mapArea.Serialize();
        }

        /// <summary>
        /// Gives the shape of an area the outline of the map's look, when it changed.
        /// </summary>
        /// <param name="officeShape">The shape of the area.</param>
        /// <param name="mapSettings">The look.</param>
        /// <param name="previousMapSettings">The look the map had last.</param>
        protected virtual void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.LineForeColor = mapSettings.OutlineColor;
        }

        /// <summary>
        /// Called once a map was updated.
        /// </summary>
        protected virtual void AfterMapUpdated()
        {
        }

        /// <summary>
        /// Counts an update of a map.
        /// </summary>
        protected virtual void UpdateLibraryMapsUpdateFeatureUsage()
        {
        }

        /// <summary>
        /// Gets the selected map.
        /// </summary>
        /// <returns>The map; null if none.</returns>
        protected abstract IOfficeShape GetSelectedMapShape();

        /// <summary>
        /// Unselects the selected shapes.
        /// </summary>
        protected abstract void UnselectShapes();

        private static bool IsPart(string shapeName, string prefix)
        {
            return (shapeName ?? string.Empty).StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsAreaShape(string shapeName)
        {
            return !IsPart(shapeName, TITLE_SHAPE_PREFIX) && !IsPart(shapeName, STORAGE_SHAPE_PREFIX) &&
                   !IsPart(shapeName, LABEL_SHAPE_PREFIX) && !IsPart(shapeName, IGNORED_SHAPE_PREFIX);
        }

        private static PuMapArea CreateArea(string name, bool randomizeValue)
        {
            var value = randomizeValue ? Random.Next(0, 101) : 0;
            return new PuMapArea(name, value, string.Empty, value.ToString(CultureInfo.CurrentCulture));
        }

        private static bool TryGetArea(Dictionary<string, PuMapArea> mapAreas, string name, out PuMapArea mapArea)
        {
            return mapAreas.TryGetValue(name, out mapArea) || mapAreas.TryGetValue(name.ToLowerInvariant(), out mapArea);
        }

        private static bool SameLook(MapSettings mapSettings, MapSettings before)
        {
            return before != null && mapSettings.ShowValues == before.ShowValues && Equals(mapSettings.OutlineColor, before.OutlineColor) &&
                   mapSettings.IsGradientColor == before.IsGradientColor && Equals(mapSettings.GradientColor, before.GradientColor) &&
                   Equals(mapSettings.Color, before.Color) &&
                   (mapSettings.Ranges ?? new List<RangeSettings>()).Select(r => r.Minimum + "|" + r.Maximum + "|" + r.HexaColor)
                   .SequenceEqual((before.Ranges ?? new List<RangeSettings>()).Select(r => r.Minimum + "|" + r.Maximum + "|" + r.HexaColor));
        }

        private static void GetSpan(Dictionary<string, PuMapArea> areaDictionary, bool isInDesignMode, out double minimum, out double maximum)
        {
            if (isInDesignMode || areaDictionary == null || areaDictionary.Count == 0)
            {
                minimum = 0;
                maximum = 100;
                return;
            }

            minimum = areaDictionary.Values.Min(a => a.Value);
            maximum = areaDictionary.Values.Max(a => a.Value);
        }

        private IEnumerable<RangeSettings> CreateDefaultRanges(Dictionary<string, PuMapArea> areaDictionary, bool isInDesignMode)
        {
            GetSpan(areaDictionary, isInDesignMode, out var minimum, out var maximum);
            var width = (maximum - minimum) / DEFAULT_RANGES_COUNT;
            var color = ColorManager?.ThemeColorAccent1 ?? ColorHelper.BlackColor;
            for (var i = 0; i < DEFAULT_RANGES_COUNT; i++)
            {
                var lightness = 0.8f - 0.8f * i / (DEFAULT_RANGES_COUNT - 1);
                var upper = i == DEFAULT_RANGES_COUNT - 1 ? maximum : minimum + width * (i + 1);
                yield return new RangeSettings(minimum + width * i, upper, Tint(color, lightness).ToString());
            }
        }

        private PuColor GetMapColor(MapsGroup mapsGroup)
        {
            return string.IsNullOrEmpty(mapsGroup.HexaColor)
                ? ColorManager?.ThemeColorAccent1 ?? ColorHelper.BlackColor
                : PuColor.CreateFromHtmlColor(mapsGroup.HexaColor);
        }

        private static PuColor Tint(PuColor color, float lightness)
        {
            var c = color.Color;
            return PuColor.CreateFromGdi(System.Drawing.Color.FromArgb(
                (int)(c.R + (255 - c.R) * lightness), (int)(c.G + (255 - c.G) * lightness), (int)(c.B + (255 - c.B) * lightness)));
        }

        private static PuColor Blend(PuColor from, PuColor to, double position)
        {
            var a = from.Color;
            var b = to.Color;
            var p = Math.Min(Math.Max(position, 0d), 1d);
            return PuColor.CreateFromGdi(System.Drawing.Color.FromArgb((int)(a.R + (b.R - a.R) * p), (int)(a.G + (b.G - a.G) * p),
                (int)(a.B + (b.B - a.B) * p)));
        }

        private static PuColor Shade(PuColor color, float factor)
        {
            var c = color.Color;
            return PuColor.CreateFromGdi(System.Drawing.Color.FromArgb((int)(c.R * factor), (int)(c.G * factor), (int)(c.B * factor)));
        }

        private IEnumerable<IOfficeShape> GetMapParts(string prefix)
        {
            var map = GetSelectedMapShape();
            if (map == null || !map.IsGroup())
            {
                return Enumerable.Empty<IOfficeShape>();
            }

            return map.GroupItemsOfficeShape.Where(s => IsPart(s.Name, prefix));
        }

        private void SelectParts(List<IOfficeShape> parts)
        {
            if (parts.Count == 0)
            {
                return;
            }

            UnselectShapes();
            var first = true;
            foreach (var part in parts)
            {
                part.Select(first);
                first = false;
            }
        }
    }
}
