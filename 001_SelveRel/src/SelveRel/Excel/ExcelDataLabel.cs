/*
 * Wraps an Excel interop DataLabel as IOfficeDataLabel, forwarding series-name visibility and the
 * label text's fill transparency straight to the COM object on each access.
 */
using Microsoft.Office.Interop.Excel;
using SelveRel.Office;
using DataLabel = Microsoft.Office.Interop.Excel.DataLabel;

namespace SelveRel.Excel
{
    internal class ExcelDataLabel : IOfficeDataLabel
    {
        private readonly DataLabel _dataLabel;

        public ExcelDataLabel(DataLabel dataLabel)
        {
            _dataLabel = dataLabel;
        }
        
        public bool ShowSeriesName
        {
            get => _dataLabel.ShowSeriesName;
            set => _dataLabel.ShowSeriesName = value;
        }

        public float TextTransparency
        {
            // Office fill transparency runs from 0 for opaque to 1 for fully clear.
            get => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency;
            set => _dataLabel.Format.TextFrame2.TextRange.Font.Fill.Transparency = value;
        }
    }
}
