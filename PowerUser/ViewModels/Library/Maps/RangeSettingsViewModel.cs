using System;
using PowerUser.Model.Library.Maps;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Library.Maps
{
    /// <summary>
    /// A range of values of a map as edited in the maps task pane; a change is told to the task pane.
    /// </summary>
    public class RangeSettingsViewModel : MainViewModel
    {
        private readonly EventHandler<RangeSettingsViewModel> _onChanged;

        /// <summary>
        /// Creates the view model of a range.
        /// </summary>
        /// <param name="rangeSettings">The range.</param>
        /// <param name="onChanged">Called when the range changes (may be null).</param>
        public RangeSettingsViewModel(RangeSettings rangeSettings, EventHandler<RangeSettingsViewModel> onChanged)
        {
            RangeSettings = rangeSettings;
            _onChanged = onChanged;
        }

        /// <summary>
        /// Gets the range.
        /// </summary>
        public RangeSettings RangeSettings { get; }

        /// <summary>
        /// Gets or sets the lowest value of the range.
        /// </summary>
        public double Minimum
        {
            get => RangeSettings.Minimum;
            set => Change(() => RangeSettings.Minimum = value, nameof(Minimum));
        }

        /// <summary>
        /// Gets or sets the highest value of the range.
        /// </summary>
        public double Maximum
        {
            get => RangeSettings.Maximum;
            set => Change(() => RangeSettings.Maximum = value, nameof(Maximum));
        }

        /// <summary>
        /// Gets or sets the colour of the range (HTML notation).
        /// </summary>
        public string HexaColor
        {
            get => RangeSettings.HexaColor;
            set => Change(() => RangeSettings.HexaColor = value, nameof(HexaColor));
        }

        private void Change(Action change, string propertyName)
        {
            change();
            RaisePropertyChangedMvvmLight(propertyName);
            _onChanged?.Invoke(this, this);
        }
    }
}
