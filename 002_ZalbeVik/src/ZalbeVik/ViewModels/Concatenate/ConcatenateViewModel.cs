/*
 * Builds Excel TEXTJOIN formulas that join the cells of a chosen range with a separator, and
 * writes them into the cells just beyond that range. It can write one formula per row, one per
 * column, or one for the whole range. Initialize must run first: it stores the dialog view used
 * while picking a range and seeds the range from the current selection. OkCommand calls
 * GetConcatenateResult to map each target cell to its formula, moving the targets further out
 * while any of them already holds a value. It then writes the formulas and can replace each one
 * with its computed value.
 */
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library.Filters;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views.Concatenate;
using PuCommon.Model.Logging;
using PuCommon.ViewModels;
using PuCommon.ViewModels.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ZalbeVik.ViewModels.Concatenate
{
	internal class ConcatenateViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
	{
		public ImageSource RangeImage { get; } = ResourcesManagerWpf.GetImageSource("format_date_32x32.png");

		private readonly IWorksheetHelper _worksheetHelper;

		/// <summary>
		/// Set by Initialize; SelectRangeCommand hides and reshows it, so Initialize must run
		/// before that command executes.
		/// </summary>
		private ConcatenateView _concatenateView;

		#region Properties

		private bool _ignoreEmptyCells;

		public ConcatenateViewModel(IWorksheetHelper worksheetHelper)
		{
			_worksheetHelper = worksheetHelper;
		}

		public bool IgnoreEmptyCells
		{
			get { return _ignoreEmptyCells; }
			set { SetProperty(ref _ignoreEmptyCells, value); }
		}

		private bool _concatenateAsFormula = true;

		public bool ConcatenateAsFormula
		{
			get { return _concatenateAsFormula; }
			set { SetProperty(ref _concatenateAsFormula, value); }
		}

		private bool _takeColumns = true;

		public bool TakeColumns
		{
			get { return _takeColumns; }
			set { SetProperty(ref _takeColumns, value); }
		}

		private bool _takeRows;

		public bool TakeRows
		{
			get { return _takeRows; }
			set { SetProperty(ref _takeRows, value); }
		}

		private bool _takeCells;

		public bool TakeCells
		{
			get { return _takeCells; }
			set { SetProperty(ref _takeCells, value); }
		}
		private const string DEFAULT_SEPARATOR = ";";

		/// <summary>
		/// Built fresh on every read, so each access yields new entries; newline, tab and space get
		/// visible symbols as display text.
		/// </summary>
		public List<FilterValue> Separators =>
			new List<FilterValue>
			{
				new FilterValue(DEFAULT_SEPARATOR, DEFAULT_SEPARATOR),
				new FilterValue("|", "|"),
				new FilterValue("-", "-"),
				new FilterValue("_", "_"),
				new FilterValue(",", ","),
				new FilterValue("*", "*"),
				new FilterValue(Environment.NewLine, "↵"),
				new FilterValue("\t", "↹"),
                new FilterValue(" ", "␣"),
            };

		private FilterValue _separator;

		public FilterValue Separator
		{
			get { return _separator; }
			set { SetProperty(ref _separator, value); }
		}

		/// <summary>
		/// The display text is set first so that a preset symbol skips the custom-separator branch;
		/// Separator then takes the preset's real value, e.g. "↵" maps to a line break.
		/// </summary>
		public void UpdateSeparator(FilterValue filterValue)
		{
			SeparatorDisplayValue = filterValue.DisplayValue;
			Separator = filterValue;
		}

		private string _separatorDisplayValue = DEFAULT_SEPARATOR;

		public string SeparatorDisplayValue
		{
			get { return _separatorDisplayValue; }
			set
			{
				// Clearing the text leaves both the display text and the current separator
				// unchanged.
				if (string.IsNullOrEmpty(value))
				{
					return;
				}

                SetProperty(ref _separatorDisplayValue, value);

                // Text that matches no preset display value becomes a custom separator, e.g.
                // typing "::" joins cells with "::".
                if (Separators.All(s => s.DisplayValue != value))
                {
                    Separator = new FilterValue(value, value);
                }
			}
		}

		/// <summary>
		/// Gets or sets the PuRange.
		/// </summary>
		/// <value>The PuRange.</value>
		private PuRange _range;
		public PuRange PuRange
		{
			get { return _range; }
			set
			{
				SetProperty(ref _range, value);
				// CanExecute depends on PuRange, so bindings are told to re-read it whenever the
				// range changes.
				RaisePropertyChangedMvvmLight("CanExecute");
			}
		}

		#endregion

		private ICommand _selectRange;
		public ICommand SelectRangeCommand
		{
			get
			{
				return _selectRange ?? (_selectRange = RelayCommandFactory.CreateRelayCommand(
						() =>
						{
							try
							{
								// Hidden so the user can pick cells on the sheet; the finally
								// block shows it again modally even after a cancel or an error.
								_concatenateView.Hide();
								var selectedRange = _worksheetHelper.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_CONCATENATE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_CONCATENATE, false);
								// A cancelled pick keeps the previously chosen range.
								if (selectedRange == null)
								{
									return;
								}

								PuRange = selectedRange;
								PuRange.Select();
							}
							catch (Exception e)
							{
								LogHelper.Error(e);
							}
							finally
							{
								_concatenateView.ShowDialog();
							}
						}));
			}
		}

		private ICommand _okCommand;
		public ICommand OkCommand
		{
			get
			{
				return _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
				{
					try
					{
						var destinationRangeAddress = string.Empty;
                        var destinationValues = GetConcatenateResult(PuRange, ref destinationRangeAddress);
                        // Offset 0 targets the cells right next to the range. If any of them holds
                        // a value, the targets move one column or row further out per step so
                        // existing data is not overwritten. The loop stops at the first offset
                        // whose targets are all empty, or once offset passes MAX_OFFSET.
                        if (destinationValues.Keys.Any(puCell => puCell.HasValue))
                        {
                            var offset = 1;
                            destinationValues = GetConcatenateResult(PuRange, ref destinationRangeAddress, offset);
                            while (destinationValues.Keys.Any(puCell => puCell.HasValue) && offset <= MAX_OFFSET)
                            {
                                ++offset;
                                destinationValues = GetConcatenateResult(PuRange, ref destinationRangeAddress, offset);
                            }
                        }
						var worksheet = PuRange.Worksheet;
						foreach (var destinationValue in destinationValues)
						{
							var puCell = destinationValue.Key;
							var concatenateResult = destinationValue.Value;
							((Range)worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex]).SetFormula(concatenateResult.ToString());
							// With formulas turned off, each cell's computed Value2 is written
							// back over its formula, leaving plain values.
							if (!ConcatenateAsFormula)
							{
								worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex] = ((Range)worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex]).Value2;
							}
						}

						((_Worksheet)worksheet).Range[destinationRangeAddress].Select();
						FeatureUsageHelper.Update("EXCEL.CONCATENATE_CELLS.CONCATENATE");
					}
					catch (Exception e)
					{
						LogHelper.Error(e);
					}
					finally
					{
						Close?.Invoke();
					}
				}));
			}
		}

		/// <summary>
		/// True only once a range has been set, either from the selection or from the picker.
		/// </summary>
		public bool CanExecute => PuRange != null;

		/// <summary>
		/// Initializes the view model with the specified view.
		/// </summary>
		/// <param name="concatenateView">The concatenate view.</param>
		public void Initialize(ConcatenateView concatenateView)
		{
			// Separators[0] is the ";" entry, which matches the initial display text.
			Separator = Separators[0];
			_concatenateView = concatenateView;
			var selection = _worksheetHelper.GetSelectedRange();
			if (selection != null)
			{
				PuRange = selection;
				// A single-column selection turns on TakeRows; every other shape, a single row
				// included, turns on TakeColumns.
				if (PuRange.Columns == 1)
				{
					TakeRows = true;
				}
				else
				{
					if (PuRange.Rows == 1)
					{
						TakeColumns = true;
					}
					else
					{
						TakeColumns = true;
					}
				}
			}
		}

		/// <summary>
		/// The OkCommand loop checks this before incrementing, so the last offset it computes can
		/// be one above this value.
		/// </summary>
		private const int MAX_OFFSET = 1000;

		private Dictionary<PuCell, object> GetConcatenateResult(PuRange puRange, ref string destinationRangeAddress, int offset = 0)
		{
			// Both values are one past the range's last row and column: for B2:D4, start row 2
			// plus 3 rows gives 5, and start column 2 plus 3 columns gives 5, which is column E.
			var maxRow = puRange.StartRow + puRange.Rows;
			var maxColumn = puRange.StartColumn + puRange.Columns;
			if (puRange.Worksheet == null)
			{
				LogHelper.Warning($"Worksheet of range {puRange.FullAddress} is null");
				return new Dictionary<PuCell, object>();
			}
            var result = new Dictionary<PuCell, object>();
			// Target cells come from the active workbook's active sheet, looked up by that sheet's
			// name.
			var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(ConstantsExcel.Instance.ActiveSheet.Name);
			// Modes are tried in the order TakeColumns, TakeRows, TakeCells; with none set the
			// result is empty.
			if (TakeColumns)
			{
				// One formula per row, placed to the right: for B2:D4 at offset 0, E2 joins B2:D2,
				// E3 joins B3:D3, E4 joins B4:D4, and the destination is E2:E4. The address helper
				// takes column then row for each corner.
				for (var index = puRange.StartRow; index < maxRow; index++)
				{
					var puCell = new PuCell((Range)worksheet.Cells[index, maxColumn + offset], index, maxColumn + offset);
					var rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, index, maxColumn - 1, index);
					result[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(rangeAddress));
				}
				destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(maxColumn + offset, puRange.StartRow, maxColumn + offset, maxRow - 1);
			}
			else if (TakeRows)
			{
				// One formula per column, placed below: for B2:D4, B5 joins B2:B4 and so on, with
				// destination B5:D5.
				for (var iColumn = puRange.StartColumn; iColumn < maxColumn; iColumn++)
				{
					var puCell = new PuCell((Range)worksheet.Cells[maxRow + offset, iColumn], maxRow + offset, iColumn);
					var rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(iColumn, puRange.StartRow, iColumn, maxRow - 1);
					result[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(rangeAddress));
				}
				destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, maxRow + offset, maxColumn - 1, maxRow + offset);
			}
			else if (TakeCells)
			{
				// A single formula joining the whole range goes to the right of its first row, E2
				// for B2:D4.
				var puCell = new PuCell((Range)worksheet.Cells[puRange.StartRow, maxColumn + offset], puRange.StartRow, maxColumn + offset);
				result[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(puRange.Address));
				destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(maxColumn + offset, puRange.StartRow, maxColumn + offset, puRange.StartRow);
			}
			else
			{
				return new Dictionary<PuCell, object>();
			}
			return result;
		}
	}
}
