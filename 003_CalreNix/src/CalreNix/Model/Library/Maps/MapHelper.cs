/*
 * Word-side map helper that keeps a map's whole state as JSON in the alternative text of the map
 * group shape. Reads go through TryGetWordMap, which deserializes that text and logs failures
 * instead of throwing. During an update, ExtractMapInformation and the Save overrides only collect
 * the shape, maps group, area dictionary and storage areas into shared fields. AfterMapUpdated
 * then writes those fields back to the shape as a single WordMap. The explicit IMapHelper members
 * forward to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Office;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Versions.Office.PU;
using PowerUser.ViewModels.Library.Maps;
using CalreNix.Model.COM;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using SelveRel.Word;

namespace CalreNix.Model.Library.Maps
{
    internal class MapHelper : MapHelperEditableWithExcel, IMapHelper
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly IDocumentHelper _documentHelper;

        private readonly IOfficeColorManagerWord _officeColorManagerWord;
        private readonly IOfficeUndoService _undoService;
        private readonly IWordApplication _wordApplication;
        /// <summary>
        /// Working state for the map being edited. These fields start null, are filled by
        /// ExtractMapInformation and the Save overrides, and are persisted by AfterMapUpdated.
        /// </summary>
        private Dictionary<string, PuMapArea> _currentMapAreas;
        private MapsGroup _currentMapsGroup;
        private IOfficeShape _currentMapsGroupShape;
        private List<PuMapArea> _currentStorageMap;

        public MapHelper(IOfficeColorProvider colorProvider, IOfficeColorManager colorManager,
                         IInstallationService installationService, IVersionManager versionManager,
                         INotificationManager notificationManager, IEmailService emailService,
                         IEmailActions emailActions, ITaskPaneManagerService taskPaneManagerService,
                         IWordApplicationProvider wordApplicationProvider, IOfficeUndoService undoService,
                         IOfficeColorManagerWord officeColorManagerWord, IDocumentHelper documentHelper,
                         PowerUser.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater)
            : base(customUiUpdater, colorProvider, colorManager, installationService, versionManager, notificationManager, emailService, emailActions, taskPaneManagerService)
        {
            _colorManager = colorManager;
            _undoService = undoService;
            _officeColorManagerWord = officeColorManagerWord;
            _documentHelper = documentHelper;
            // The Word application is taken from the provider once, at construction.
            _wordApplication = wordApplicationProvider.Application_Word;
        }

        public List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup,
                                                              EventHandler<RangeSettingsViewModel>
                                                                  onRangeSettingsViewModelChanged)
        {
            var areaDictionary = GetAreaDictionary(mapsGroupShape);
            // The area dictionary read from the group shape is passed to the base overload along
            // with a false flag.
            return GetRangesSettings(mapsGroup, areaDictionary, onRangeSettingsViewModelChanged, false);
        }

        public RangeSettings CreateRangeSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, bool firstCreation,
                                                 bool isInDesignMode)
        {
            var areaDictionary = GetAreaDictionary(mapsGroupShape);
            return CreateRangeSettings(mapsGroup, areaDictionary, firstCreation, isInDesignMode);
        }

        public void StoreNewMap(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas)
        {
            // A new map is written to the shape at once, with no storage areas.
            StoreMapsInformationInMapGroupShape(mapsGroupShape, mapsGroup, areas, null);
        }

        void IMapHelper.ExtractMapInformation(IOfficeShape mapsGroupShape)
        {
            // The shape is recorded even when its JSON cannot be read. In that case the other
            // fields keep whatever values they held from an earlier map.
            _currentMapsGroupShape = mapsGroupShape;

            if (!TryGetWordMap(mapsGroupShape, out var wordMap)) return;

            _currentMapAreas = wordMap.AreaMapAreas;
            _currentStorageMap = wordMap.StorageMapAreas;
            _currentMapsGroup = wordMap.MapsGroup;
        }

        protected override void UnselectShapes()
        {
            _documentHelper.UnSelectShapes();
        }

        protected override IOfficeShape GetSelectedMapShape()
        {
            return _documentHelper.GetSelectedShapes().FirstOrDefault();
        }

        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            PowerUser.Model.FeatureUsages.FeatureUsageHelper.Update("WORD.LIBRARY.MAPS.UPDATE", 1);
        }

        protected override void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings,
                                                             MapSettings previousMapSettings)
        {
            // Only a change of outline colour touches the shape. For example, if the old and new
            // outline colours are equal, the line, visibility and colour stay as they are.
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
                return;

            // On a colour change, the line and the shape are both made visible before the new
            // colour is applied.
            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.Visible = MsoTriState.msoTrue;
            officeShape.LineForeColor = mapSettings.OutlineColor;
        }

        protected override Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(IOfficeShape mapsGroupShape, bool isFromPptShape,
                                                                                     bool randomizeValue)
        {
            // An empty alternative text, or one that fails to deserialize (logged), falls back to
            // the base implementation.
            var json = mapsGroupShape.AlternativeText;

            if (string.IsNullOrEmpty(json))
                return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue);

            try
            {
                return WordMapJsonSerialization.Deserialize(json, VersionManager).AreaMapAreas;
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue);
            }
        }

        protected override void SaveShapeMapArea(IOfficeShape shape, PuMapArea mapArea)
        {
            // The dictionary is created lazily. It is keyed by area name, so saving a second area
            // with the same name replaces the first.
            if (_currentMapAreas is null)
                _currentMapAreas = new Dictionary<string, PuMapArea>();

            _currentMapAreas[mapArea.Name] = mapArea;
        }

        protected override List<PuMapArea> GetStorageValue(IOfficeShape mapsGroupShape)
        {
            // Returns null when the shape holds no readable map JSON.
            return TryGetWordMap(mapsGroupShape, out var wordMap) ? wordMap.StorageMapAreas : null;
        }

        protected override bool SaveStorageShapeMapAreas(IOfficeShape shape, List<PuMapArea> storageMapAreas)
        {
            // Nothing is written to the shape here; the storage areas are persisted later by
            // AfterMapUpdated. The method returns true in every case.
            _currentMapsGroupShape = shape;
            _currentStorageMap = storageMapAreas;

            return true;
        }

        private bool TryGetWordMap(IOfficeShape mapsGroupShape, out WordMap map)
        {
            // map stays null on every path that returns false.
            map = null;
            var json = mapsGroupShape.AlternativeText;

            if (string.IsNullOrEmpty(json))
                return false;

            try
            {
                map = WordMapJsonSerialization.Deserialize(json, VersionManager);
                return true;
            }
            catch (System.Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        private void StoreMapsInformationInMapGroupShape(IOfficeShape mapsGroupShape, MapsGroup mapsGroup,
                                                         List<PuMapArea> areas,
                                                         List<PuMapArea> storageMapsAreas)
        {
            // This overload takes the areas as a list; the one below takes them keyed by name.
            // Both hand the map to the same writer.
            var wordMap = new WordMap(mapsGroup, areas, storageMapsAreas);
            StoreWordMapInMapGroupShape(mapsGroupShape, wordMap);
        }

        private void StoreMapsInformationInMapGroupShape(IOfficeShape mapsGroupShape, MapsGroup mapsGroup,
                                                         Dictionary<string, PuMapArea> areas,
                                                         List<PuMapArea> storageMapsAreas)
        {
            var wordMap = new WordMap(mapsGroup, areas, storageMapsAreas);
            StoreWordMapInMapGroupShape(mapsGroupShape, wordMap);
        }

        private void StoreWordMapInMapGroupShape(IOfficeShape mapsGroupShape, WordMap wordMap)
        {
            var json = WordMapJsonSerialization.Serialize(wordMap);
            // The whole alternative text is replaced, overwriting any earlier JSON.
            mapsGroupShape.AlternativeText = json;
        }

        protected override void AfterMapUpdated()
        {
            // Writes whatever the fields hold at this point. This means the extract and save calls
            // for the same map have to come first, or values from another map, or nulls, are
            // stored.
            StoreMapsInformationInMapGroupShape(_currentMapsGroupShape, _currentMapsGroup, _currentMapAreas,
                                                _currentStorageMap);
        }

        protected override void SaveMapsGroup(IOfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            // The maps group is only recorded here. It reaches the shape in AfterMapUpdated.
            _currentMapsGroupShape = mapsGroupShape;
            _currentMapsGroup = mapsGroup;
        }

        protected override MapsGroup GetMapsGroup(IOfficeShape mapsGroupShape)
        {
            return TryGetWordMap(mapsGroupShape, out var wordMap) ? wordMap.MapsGroup : null;
        }
        
        /// <summary>
        /// These explicit interface members expose the base class's operations through IMapHelper.
        /// </summary>
        void IMapHelper.EditMapDesign()
        {
            base.EditMapDesign();
        }

        void IMapHelper.EditMapData(IOfficeShape mapShape, MapSettings mapSettings)
        {
            base.EditMapData(mapShape, mapSettings);
        }
        
        bool IMapHelper.GetShowValues(IOfficeShape mapGroupShape)
        {
            return base.GetShowValues(mapGroupShape);
        }

        void IMapHelper.UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            base.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }
        
        void IMapHelper.CleanMapWorkbook()
        {
            base.CleanMapWorkbook();
        }
    }
}
