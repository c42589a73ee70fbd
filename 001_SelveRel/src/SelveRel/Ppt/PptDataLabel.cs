using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Contracts;

using SelveRel.Office;

#pragma warning disable IDE0009, IDE1006, IDE0028, IDE0058, IDE0042, IDE0008

namespace SelveRel.Ppt
{
    /// <summary>
    /// Represents the data label for a series or trendline.
    /// </summary>
    internal class PptDataLabel : IOfficeDataLabel
    {
        /// <summary>
        /// Reads go straight to the interop label on each access, so they reflect changes made
        /// outside this wrapper.
        /// </summary>
        private readonly DataLabel _dataLabel;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// Initializes a new instance of the <see cref="PptDataLabel"/> class.
        /// </summary>
        /// <param name="dataLabel">The PowerPoint <see cref="DataLabel"/> object.</param>
        public PptDataLabel(DataLabel dataLabel, IOfficeUndoService undoService)
        {
            _dataLabel = dataLabel;
            _undoService = undoService;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to display the series name in the data label.
        /// </summary>
        public bool ShowSeriesName
        {
            set
            {
                // Every write saves an undo state first, even when the value is unchanged.
                _undoService.SaveState();
                _dataLabel.ShowSeriesName = value;
            }
            get => _dataLabel.ShowSeriesName;
        }

        /// <summary>
        /// Gets or sets the transparency level for the text of the data label.
        /// </summary>
        /// <value>The transparency of the text.</value>
        public float TextTransparency
        {
            set
            {
                _undoService.SaveState();
                // This sets the fill transparency of the label's text font, not of its background.
                // Office transparency runs from 0.0 (opaque) to 1.0 (fully clear).
                _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
            }

            get => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency;
        }
    }
}
