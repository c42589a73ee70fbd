/*
 * Edits one Excel cell's date through a calendar view model. Initialize reads the cell's date text
 * and stores the cell. Each changed DateCell value is then written back to that cell's
 * local-language formula. A _canClose flag turns Update into a no-op while Initialize or another
 * Update is running.
 */
using System.Windows.Media;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Themes;
using PuCommon.Model.Logging;
using PuCommon.Views.Resources;

namespace ZalbeVik.ViewModels.Contextual
{
    internal class ExcelCellCalendarContextualViewModel : ExcelBaseWindowContextualViewModel, IDatePickerStyle
    {
        public Color ExcelBackgroundColor { get; } = ExcelThemeResources.ExcelBackgroundColor;
        public ImageSource CalendarImage { get; } = ResourcesManagerWpf.GetImageSource("calendar_41x42.png");
        private string _dateCell;
        /// <summary>
        /// While false, Update returns without writing. Initialize and Update both clear it and
        /// restore it in finally, so it is true again even after an exception.
        /// </summary>
        private bool _canClose = true;
        public string DateCell
        {
            get => _dateCell;
            set
            {
                if (SetProperty(ref _dateCell, value))
                    Update();
            }
        }

        public ExcelCellCalendarContextualViewModel(IOfficeColorProvider colorProvider) : base(colorProvider)
        {
        }

        protected override void UpdateColors()
        {
        }

        protected override void Update()
        {
            try
            {
                if (!_canClose) return;
                _canClose = false;
                LogHelper.Information("Trying to update calendar cell");
                FeatureUsageHelper.Update("EXCEL.CALENDAR_CELL.UPDATE");
                // FormulaLocal interprets the text with the user's Excel locale. An exception here
                // still propagates, after finally has reset the flag.
                Range.FormulaLocal = _dateCell;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void Initialize(Range range)
        {
            try
            {
                _canClose = false;

                var dateInstring = range.TryConvertToDate();
                // An empty result leaves the previous _dateCell in place. Writing the field rather
                // than DateCell avoids triggering Update.
                if (dateInstring != string.Empty)
                    _dateCell = dateInstring;

                Range = range;
            }
            finally
            {
                _canClose = true;
            }
        }
    }
}
