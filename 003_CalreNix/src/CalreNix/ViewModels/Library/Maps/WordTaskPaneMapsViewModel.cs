/*
 * Adapts the shared maps task pane view model to Word. It takes the Word application provider, the
 * map helper, the undo service and the Word color manager from the service provider. Every map
 * operation the base class requests is forwarded to the map helper. Initialize wraps the selected
 * shape as a WordShape and passes it to the base together with the theme's first accent color as a
 * string.
 */
using System;
using System.Collections.Generic;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.ViewModels.Library.Maps;
using PowerUser.ViewModels.TaskPane;
using CalreNix.Model.COM;
using CalreNix.Model.Library.Maps;
using Shape = Microsoft.Office.Interop.Word.Shape;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using SelveRel.Word;

namespace CalreNix.ViewModels.Library.Maps
{
    public class WordTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        /// <summary>
        /// The four flags are fixed values for Word. The color provider and the notification
        /// manager come from the same service provider as the fields set below.
        /// </summary>
        public WordTaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(false, true, false, true, serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<INotificationManager>())
        {
            _wordApplicationProvider = serviceProvider.GetService<IWordApplicationProvider>();
            _mapHelper = serviceProvider.GetService<IMapHelper>();
            _undoService = serviceProvider.GetService<IOfficeUndoService>();
            _colorManager = serviceProvider.GetService<IOfficeColorManagerWord>();
        }

        public override void Initialize()
        {
            // In design mode no Office object is touched, and base.Initialize is not called.
            if (IsInDesignMode)
                return;

            var wordApplication = _wordApplicationProvider.Application_Word;
            // Only the first shape of the active window's selection is wrapped. If no shape is
            // selected, officeShape stays null and base.Initialize receives null.
            IOfficeShape officeShape = null;
            foreach (Shape shape in wordApplication.ActiveWindow.Selection.ShapeRange)
            {
                officeShape = new WordShape(shape, wordApplication, _undoService, _colorManager);
                break;
            }

            base.Initialize(officeShape, _colorManager.ThemeColorAccent1.ToString());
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

        protected override List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
            EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            return _mapHelper.GetRangesSettings(officeShape, mapsGroup, onRangeSettingsViewModelChanged);
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            return _mapHelper.InitializeMapsGroup(officeShape);
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // Forwards to the helper's UpdateMapShapeCommon method.
            _mapHelper.UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation)
        {
            // Unlike the other forwards, this one also passes IsInDesignMode to the helper.
            return _mapHelper.CreateRangeSettings(officeShape, mapsGroup, firstCreation, IsInDesignMode);
        }

        protected override void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapHelper.EditMapData(officeShape, mapSettings);
        }

        #region variables
        private readonly IOfficeColorManagerWord _colorManager;
        private readonly IMapHelper _mapHelper;
        private readonly IOfficeUndoService _undoService;
        private readonly IWordApplicationProvider _wordApplicationProvider;
        #endregion //variables
    }
}
