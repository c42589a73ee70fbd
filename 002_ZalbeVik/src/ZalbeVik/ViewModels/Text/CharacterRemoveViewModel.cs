/*
 * Drives a dialog that strips characters from the text cells of an Excel range. Initialize takes
 * the current selection, and SelectRangeCommand lets the user pick another range while the dialog
 * is hidden. OkCommand visits each cell and applies the chosen steps in a fixed order: collapse
 * extra spaces, run Excel's CLEAN, then remove a custom substring. Each step writes back to the
 * cell, and the next step reads that result. Every setter that affects CanExecute raises it, so
 * the OK state follows the range and option choices.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views.Text;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;
using PuCommon.ViewModels.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.Text;

internal class CharacterRemoveViewModel(IWorksheetHelper worksheetHelper)
	: MainViewModel, IOkCancelCommand
{
	public System.Windows.Media.ImageSource RangeImage { get; } = ResourcesManagerWpf.GetImageSource("format_date_32x32.png");
	
	private CharacterRemoveView _characterRemoveView;

	/// <summary>
	/// Must run before SelectRangeCommand, which uses the stored view. A null selection leaves
	/// PuRange unchanged.
	/// </summary>
	public void Initialize(CharacterRemoveView characterRemoveView)
	{
		_characterRemoveView = characterRemoveView;
		var range = worksheetHelper.GetSelectedRange();
		if (range != null)
		{
			PuRange = range;
		}
	}

	private bool _isExtraSpaces;
	public bool IsExtraSpaces
	{
		get => _isExtraSpaces;
		set
		{
			SetProperty(ref _isExtraSpaces, value);
			RaisePropertyChangedMvvmLight("CanExecute");
		}
	}

	private bool _isLineBreaksAndNonPrintingCharacters;
	public bool IsLineBreaksAndNonPrintingCharacters
	{
		get => _isLineBreaksAndNonPrintingCharacters;
		set
		{
			SetProperty(ref _isLineBreaksAndNonPrintingCharacters, value);
			RaisePropertyChangedMvvmLight("CanExecute");
		}
	}

	private bool _isCustomCharacters;
	public bool IsCustomCharacters
	{
		get => _isCustomCharacters;
		set
		{
			SetProperty(ref _isCustomCharacters, value);
			RaisePropertyChangedMvvmLight("CanExecute");
		}
	}

	private string _customCharacters;
	public string CustomCharacters
	{
		get => _customCharacters;
		set
		{
			SetProperty(ref _customCharacters, value);
			RaisePropertyChangedMvvmLight("CanExecute");
		}
	}

	private bool _isCaseSensitive;
	public bool IsCaseSensitive
	{
		get => _isCaseSensitive;
		set => SetProperty(ref _isCaseSensitive, value);

	}

	private PuRange _puRange;

	public PuRange PuRange
	{
		get => _puRange;
		set
		{
			SetProperty(ref _puRange, value);
			RaisePropertyChangedMvvmLight("CanExecute");
		}
	}

	private ICommand _selectRangeCommand;
	public ICommand SelectRangeCommand => _selectRangeCommand ?? (_selectRangeCommand = RelayCommandFactory.CreateRelayCommand(() =>
	{
		try
		{
			// The dialog is hidden so the sheet can be clicked, and the finally block shows it
			// again even if selection fails or returns null.
			_characterRemoveView.Hide();
			var newPuRange = worksheetHelper.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS);
			if (newPuRange != null)
			{
				PuRange = newPuRange;
				PuRange.Select();
			}
		}
		catch (Exception ex)
		{
			LogHelper.Error(ex);
		}
		finally
		{
			_characterRemoveView.ShowDialog();
		}
	}));

	private ICommand _okCommand;
	public ICommand OkCommand => _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
	{
		worksheetHelper.ManipulateSheetContent(() =>
		{
			try
			{
				// Cells are visited column by column. Cells without a non-empty string value are
				// skipped, and so are cells whose formula starts with "=", so formulas are never
				// overwritten by values.
				for (var column = PuRange.StartColumn; column < PuRange.StartColumn + PuRange.Columns; column++)
				{
					for (var row = PuRange.StartRow; row < PuRange.StartRow + PuRange.Rows; row++)
					{
						Range range = PuRange.Worksheet.Cells[row, column];
						var stringValue = range.Value2 as string;
						if (!string.IsNullOrEmpty(stringValue))
						{
							string stringFormula = range.Formula;
							if (string.IsNullOrEmpty(stringFormula) || !stringFormula.StartsWith("="))
							{
								string newStringValue;
								if (IsExtraSpaces)
								{
									newStringValue = stringValue.Trim();
									var count = newStringValue.CountMultipleSpacesOccurrences() - 1;
									for (var i = count; i >= 0; i--)
									{
										// Each pass runs the match again on the updated string and
										// steps to the i-th run of two or more whitespace
										// characters other than CR, LF and vertical tab. Replace
										// turns every identical run into one space, so "a   b"
										// becomes "a b".
										var match = Regex.Match(newStringValue, @"[^(\S\r\v\n)]{2,}");
										for (var j = 0; j < i; j++)
										{
											match = match.NextMatch();
										}
										if (match.Success)
										{
											newStringValue = newStringValue.Replace(match.Value, " ");
										}
									}
									range.Value2 = newStringValue;
								}
								if (IsLineBreaksAndNonPrintingCharacters)
								{
									// CLEAN is evaluated by Excel through a formula that refers to
									// this cell's 1-based address. The formula is placed in a free
									// cell near the temporary row and column, its value is copied
									// back, and that cell is then cleared.
									var formulaAddress = FormulaParamAddress.Create(ExcelCellAddressHelpers.GetRangeAddress(column, row, BaseIndex.One));
									var rowIndex = ConstantsExcel.TEMPORARY_ROW_INDEX;
									worksheetHelper.GetEmptyCell(rowIndex, ConstantsExcel.TEMPORARY_COLUMN_INDEX, ref rowIndex);
									Range cellForFormula = PuRange.Worksheet.Cells[rowIndex, ConstantsExcel.TEMPORARY_COLUMN_INDEX];
									cellForFormula.SetFormula(FormulaHelper.Clean(formulaAddress));
									range.Value2 = cellForFormula.Value2;
									cellForFormula.Clear();
								}
								if (IsCustomCharacters)
								{
									// Reads the cell again so earlier steps carry over. If the
									// value is no longer a string, the cast throws, and the catch
									// below logs the error and ends the loop.
									stringValue = (string)range.Value2;
									if (IsCaseSensitive)
									{
										newStringValue = stringValue.Replace(CustomCharacters, string.Empty);
									}
									else
									{
										// Escape makes the custom text match literally, with only
										// letter case ignored.
										newStringValue = Regex.Replace(stringValue, Regex.Escape(CustomCharacters), string.Empty, RegexOptions.IgnoreCase);
									}
									range.Value2 = newStringValue;
								}
							}
						}
					}
				}
				// Usage is recorded only when every cell has been processed. Close runs whether or
				// not an error occurred.
				FeatureUsageHelper.Update("EXCEL.CHARACTERS.REMOVE");
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
			finally
			{
				Close?.Invoke();
			}
		});
	}));
	/// <summary>
	/// The custom option counts only with non-empty text. IsCaseSensitive does not raise CanExecute
	/// because it has no effect on it.
	/// </summary>
	public bool CanExecute => PuRange != null && (IsExtraSpaces || IsLineBreaksAndNonPrintingCharacters || IsCustomCharacters && !string.IsNullOrEmpty(CustomCharacters));
}
