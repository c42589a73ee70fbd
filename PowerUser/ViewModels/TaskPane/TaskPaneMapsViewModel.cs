using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Office;
using PowerUser.ViewModels.Library.Maps;
using PuCommon.Model.Coloring;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;
using SelveRel.Office;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// The maps task pane: the look of the selected map (its colour, its ranges of values, whether it shows its values). The
    /// map is updated at each change (smooth update) or when the user applies the changes; the add-in reads and writes the map.
    /// </summary>
    public abstract class TaskPaneMapsViewModel : MainViewModel
    {
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Null when no map is selected; ApplyCommand can run only while it is set.
        /// </summary>
        private IOfficeShape _officeShape;
        /// <summary>
        /// Null after a map's data failed to be read, which makes Apply do nothing.
        /// </summary>
        private MapsGroup _mapsGroup;
        /// <summary>
        /// Starts empty so bindings and GetMapSettings have a collection before any map is read.
        /// </summary>
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings = new ObservableCollection<RangeSettingsViewModel>();
        private string _hexaColor;
        private bool _showValues;
        private ICommand _applyCommand;

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="smoothUpdate">True to update the map at each change.</param>
        /// <param name="canEditMapData">True when the map's data is edited from the task pane.</param>
        /// <param name="isDataInSheet">True when the map's data is in a sheet of the workbook.</param>
        /// <param name="canShowValues">True when the map can show its values.</param>
        /// <param name="colorProvider">The colour picker of the application.</param>
        /// <param name="notificationManager">The notification manager.</param>
        protected TaskPaneMapsViewModel(bool smoothUpdate, bool canEditMapData, bool isDataInSheet, bool canShowValues,
                                        IOfficeColorProvider colorProvider, INotificationManager notificationManager)
        {
            SmoothUpdate = smoothUpdate;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Gets a value indicating whether the map is updated at each change.
        /// </summary>
        public bool SmoothUpdate { get; }

        /// <summary>
        /// Gets or sets the ranges of values of the map.
        /// </summary>
        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
            get => _rangesSettings;
            set => SetProperty(ref _rangesSettings, value);
        }

        /// <summary>
        /// Gets or sets the colour of the map (HTML notation).
        /// </summary>
        public string HexaColor
        {
            get => _hexaColor;
            set
            {
                // OnChanged runs only on a real change, so setting the same colour again never
                // rewrites the map.
                if (SetProperty(ref _hexaColor, value))
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the map shows its values.
        /// </summary>
        public bool ShowValues
        {
            get => _showValues;
            set
            {
                if (SetProperty(ref _showValues, value))
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Gets the command that applies the changes to the map.
        /// </summary>
        public ICommand ApplyCommand => _applyCommand ?? (_applyCommand = RelayCommandFactory.CreateRelayCommand(Apply, () => _officeShape != null));

        /// <summary>
        /// Reads the look of the selected map.
        /// </summary>
        public abstract void Initialize();

        /// <summary>
        /// Reads the look of a map.
        /// </summary>
        /// <param name="officeShape">The map (null: nothing is shown).</param>
        /// <param name="defaultHexaColor">The colour of a map that has none yet (HTML notation).</param>
        protected void Initialize(IOfficeShape officeShape, string defaultHexaColor)
        {
            // Stored before the null check, so a null selection also disables ApplyCommand.
            _officeShape = officeShape;
            if (officeShape == null)
            {
                RangesSettings = new ObservableCollection<RangeSettingsViewModel>();
                return;
            }

            try
            {
                // Read first: GetRangesSettings needs the map's data.
                _mapsGroup = InitializeMapsGroup(officeShape);
                // Each range gets OnRangeSettingsChanged, so editing a range updates the map just
                // like the colour and values settings do.
                RangesSettings = new ObservableCollection<RangeSettingsViewModel>(GetRangesSettings(officeShape, _mapsGroup, OnRangeSettingsChanged));
                // The fields are written instead of the properties, so reading a map never
                // triggers OnChanged and never writes the map back while loading it.
                _hexaColor = string.IsNullOrEmpty(_mapsGroup.HexaColor) ? defaultHexaColor : _mapsGroup.HexaColor;
                _showValues = GetShowValues(officeShape);
                // Raised by hand because the setters were bypassed above.
                RaisePropertyChangedMvvmLight(nameof(HexaColor));
                RaisePropertyChangedMvvmLight(nameof(ShowValues));
            }
            catch (Exception exception)
            {
                // Clearing the data keeps Apply from writing a half-read look onto the map, even
                // though _officeShape stays set.
                _mapsGroup = null;
                RangesSettings = new ObservableCollection<RangeSettingsViewModel>();
                _notificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// Gets the look shown in the task pane, with copies of its ranges (the pane goes on editing its own).
        /// </summary>
        /// <returns>The look.</returns>
        protected MapSettings GetMapSettings()
        {
            // An empty colour gives black. An empty outline, or no map data at all, gives white.
            var color = string.IsNullOrEmpty(HexaColor) ? ColorHelper.BlackColor : PuColor.CreateFromHtmlColor(HexaColor);
            // The ranges are copied, so later edits in the pane do not change a look already
            // handed to the add-in.
            return new MapSettings(color)
            {
                OutlineColor = string.IsNullOrEmpty(_mapsGroup?.OutlineHexaColor) ? ColorHelper.WhiteColor : PuColor.CreateFromHtmlColor(_mapsGroup.OutlineHexaColor),
                ShowValues = ShowValues,
                Ranges = RangesSettings.Select(r => new RangeSettings(r.Minimum, r.Maximum, r.HexaColor)).ToList()
            };
        }

        /// <summary>
        /// Gives the map a look.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapSettings">The look.</param>
        protected abstract void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);

        /// <summary>
        /// Tells whether the selected map has legends.
        /// </summary>
        /// <returns>True if it has.</returns>
        protected abstract bool HasLegendShapes();

        /// <summary>
        /// Tells whether a map shows its values.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <returns>True if it does.</returns>
        protected abstract bool GetShowValues(IOfficeShape officeShape);

        /// <summary>
        /// Gets the ranges of values of a map.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapsGroup">The data of the map.</param>
        /// <param name="onRangeSettingsViewModelChanged">Called when a range changes.</param>
        /// <returns>The ranges.</returns>
        protected abstract List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
                                                                          EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged);

        /// <summary>
        /// Gets the data of a map.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <returns>The data.</returns>
        protected abstract MapsGroup InitializeMapsGroup(IOfficeShape officeShape);

        /// <summary>
        /// Keeps the look of a map with it.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapSettings">The look.</param>
        /// <param name="mapsGroup">The data of the map.</param>
        protected abstract void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup);

        /// <summary>
        /// Makes a new range of values for a map.
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapsGroup">The data of the map.</param>
        /// <param name="firstCreation">True for the first range of the map.</param>
        /// <returns>The range.</returns>
        protected abstract RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation);

        /// <summary>
        /// Edits the data of a map (when the add-in lets it).
        /// </summary>
        /// <param name="officeShape">The map.</param>
        /// <param name="mapSettings">The look of the map.</param>
        protected virtual void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
        }

        private void OnRangeSettingsChanged(object sender, RangeSettingsViewModel rangeSettings)
        {
            OnChanged();
        }

        private void OnChanged()
        {
            // Without smooth update, changes wait for ApplyCommand.
            if (SmoothUpdate)
            {
                Apply();
            }
        }

        private void Apply()
        {
            // OnChanged calls this without going through the command's CanExecute, so the guard is
            // needed here too.
            if (_officeShape == null || _mapsGroup == null)
            {
                return;
            }

            try
            {
                // The map is drawn first and its look is stored with it afterwards; if drawing
                // throws, the look is not stored.
                var mapSettings = GetMapSettings();
                UpdateMap(_officeShape, mapSettings);
                UpdateMapShape(_officeShape, mapSettings, _mapsGroup);
            }
            catch (Exception exception)
            {
                // Errors are reported rather than rethrown, because this runs from property
                // setters and the command.
                _notificationManager.AddErrorNotification(exception, true);
            }
        }
    }
}
