/*
 * Adapts the shared task-pane map editor to Excel by wrapping the selected Excel shape and passing
 * each map operation to an IMapHelper. The constructor fixes the base editor's options and pulls
 * the color provider, notification manager, helper and color manager from the service provider.
 * Initialize reads the current selection, initializes the base view model with that shape and the
 * theme's first accent color, and then gives the helper the base's map settings as a starting
 * point. Every protected override forwards to the helper. Several of them drop the shape argument,
 * so the helper itself decides which shape or group they act on.
 */
using PowerUser.Model.Library.Maps;
using PowerUser.ViewModels.Library.Maps;
using PowerUser.ViewModels.TaskPane;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Maps;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Excel;
using SelveRel.Office;
using System;
using System.Collections.Generic;

namespace ZalbeVik.ViewModels.Library.Maps
{
    public class ExcelTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        private readonly IOfficeColorManager _colorManager;

        // Excel Specific
        private readonly IMapHelper _mapHelper;
        
        public ExcelTaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(
            PuMapHelper.SmoothUpdate, false, true, true, serviceProvider.GetService<IOfficeColorProvider>(),
            serviceProvider.GetService<INotificationManager>())
        {
            _mapHelper = serviceProvider.GetService<IMapHelper>();
            _colorManager = serviceProvider.GetService<IOfficeColorManager>();
        }

        public override void Initialize()
        {
            // In the designer there is no Excel application to query, so initialization stops
            // here.
            if (IsInDesignMode)
                return;

            // The pattern match fails when the selection's ShapeRange is null or not an interop
            // ShapeRange, for example when cells are selected. The method then only logs and
            // leaves the pane uninitialized.
            if (!(ConstantsExcel.Instance.Application.Selection.ShapeRange is ShapeRange shapeRange))
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            IOfficeShape officeShape = null;
            // Interop collections are 1-based, so Item(1) is the first selected shape. Only that
            // shape is used when several are selected. With an empty range, officeShape stays null
            // and null is passed on below.
            if (shapeRange.Count > 0)
            {
                officeShape = new ExcelShape(shapeRange.Item(1), _colorManager);
            }
            
            base.Initialize(officeShape, _colorManager.ThemeColorAccent1.ToString());

            // This runs after base.Initialize so that the settings come from the already
            // initialized base view model. The helper receives them together with the same shape.
            var mapSettings = GetMapSettings();
            _mapHelper.SetInitialMapSettings(officeShape, mapSettings);
        }

        protected override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapHelper.UpdateMap(officeShape, mapSettings);
        }

        protected override bool HasLegendShapes()
        {
            return _mapHelper.HasLegendShapes();
        }

        protected override bool GetShowValues(IOfficeShape officeShape)
        {
            return _mapHelper.GetShowValues(officeShape);
        }

        protected override List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            return _mapHelper.GetRangesSettings(mapsGroup, onRangeSettingsViewModelChanged);
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            return _mapHelper.InitializeMapsGroup(officeShape);
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapHelper.UpdateMapShape(officeShape, mapSettings, mapsGroup);
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation)
        {
            // The helper gets the design-mode flag instead of the shape, so range settings can be
            // built without a live shape.
            return _mapHelper.CreateRangeSettings(mapsGroup, firstCreation, IsInDesignMode);
        }
    }
}
