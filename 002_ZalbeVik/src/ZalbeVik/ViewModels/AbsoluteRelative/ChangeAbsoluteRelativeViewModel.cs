/*
 * Rewrites the formulas in the active Excel selection to a chosen absolute/relative reference form
 * when the user confirms a dialog. UpdateAbsoluteTypeCommand only records the choice. OkCommand
 * passes it to ChangeAbsoluteRelative, which maps it to an Excel XlReferenceType, gathers the
 * selection's formula cells, converts each formula through Excel's ConvertFormula and reports how
 * many cells changed. Errors are not shown, and the dialog closes in every case.
 */
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.AbsoluteRelative;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;
using System;
using System.ComponentModel;
using System.Windows.Input;
using ElroFen.Properties;
using XlReferenceType = Microsoft.Office.Interop.Excel.XlReferenceType;

namespace ZalbeVik.ViewModels.AbsoluteRelative
{
  internal class ChangeAbsoluteRelativeViewModel : MainViewModel,
    IOkCancelCommand
  {
    private readonly INotificationManager _notificationManager;

    public bool CanExecute { get; } = true;

    /// <summary>
    /// Defaults to Absolute, so pressing OK without picking a type converts references to fully
    /// absolute form.
    /// </summary>
    private AbsoluteRelativeType _absoluteRelativeType = AbsoluteRelativeType.Absolute;

    public ChangeAbsoluteRelativeViewModel(INotificationManager notificationManager)
    {
      _notificationManager = notificationManager;
    }

    private void ChangeAbsoluteRelative(AbsoluteRelativeType absoluteRelativeType)
    {
      XlReferenceType xlReferenceType = GetXlReferenceType(absoluteRelativeType);

      // The as cast yields null when the selection is not a cell range, such as a chart or shape,
      // which leads to the error notification below.
      Range selectedRangeOrFirstCell = ConstantsExcel.Instance.Application.Selection as Range;

      Range selectedRange = null;

      // if selection is a single cell some how the unit test fails when call SpecialCells on that cell and farther in the GetSpecialCellsWithFormulas method
      if (selectedRangeOrFirstCell != null)
      {
        // A multi-cell selection is narrowed to its formula cells, so constants are not touched; a
        // single cell is kept whatever it holds.
        selectedRange = selectedRangeOrFirstCell.Cells.Count == 1
          ? selectedRangeOrFirstCell
          : selectedRangeOrFirstCell.SpecialCells(XlCellType.xlCellTypeFormulas);
      }

      if (selectedRange == null)
      {
        _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
          Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
          NotificationType.Error));

        return;
      }

      // Counts only cells whose formula text actually changed; the total is reported under the
      // usage key at the end.
      int totalChanged = 0;
      foreach (Range cells in selectedRange)
      {
        // Array formulas are read through FormulaArray and written back through CurrentArray, so
        // the whole array block is replaced together rather than one member cell.
        if (cells.HasArray)
        {
          // Formulas of 255 characters or more are skipped with no notification, here and in the
          // plain-formula branch.
          if (cells.FormulaArray.Length < 255)
          {
            string newFormula = ConvertFormula(cells.FormulaArray, xlReferenceType);
            if (newFormula != cells.FormulaArray)
            {
              cells.CurrentArray.FormulaArray = newFormula;
              totalChanged++;
            }
          }
        }
        else
        {
          // This has to a direct call. It can not be pointed to a delegate
          if (cells.Formula.Length < 255)
          {
            string newFormula = ConvertFormula(cells.Formula, xlReferenceType);
            if (newFormula != cells.Formula)
            {
              cells.SetFormula(newFormula);
              totalChanged++;
            }
          }
        }
      }

      FeatureUsageHelper.Update("EXCEL.CHANGE_ABSOLUTE_RELATIVE.CHANGE", totalChanged);
    }

    /// <summary>
    /// Maps the dialog's choice to Excel's enum; for example RelativeColumnAbsoluteRow becomes
    /// xlAbsRowRelColumn, turning B7 into B$7. Any other value throws, and OkCommand swallows that
    /// exception.
    /// </summary>
    private static XlReferenceType GetXlReferenceType(AbsoluteRelativeType absoluteRelativeType)
    {
      XlReferenceType xlReferenceType;
      switch (absoluteRelativeType)
      {
        case AbsoluteRelativeType.Absolute:
          xlReferenceType = XlReferenceType.xlAbsolute;
          break;

        case AbsoluteRelativeType.Relative:
          xlReferenceType = XlReferenceType.xlRelative;
          break;

        case AbsoluteRelativeType.RelativeRowAbsoluteColumn:
          xlReferenceType = XlReferenceType.xlRelRowAbsColumn;
          break;

        case AbsoluteRelativeType.RelativeColumnAbsoluteRow:
          xlReferenceType = XlReferenceType.xlAbsRowRelColumn;
          break;

        default:
          throw new InvalidEnumArgumentException();
      }
      return xlReferenceType;
    }

    /// <summary>
    /// Uses the application's current ReferenceStyle as both source and target, so A1 or R1C1
    /// notation stays as it is and only the $ markers change.
    /// </summary>
    private static string ConvertFormula(string cellFormula, XlReferenceType xlReferenceType)
    {
      return ConstantsExcel.Instance.Application.ConvertFormula(cellFormula, ConstantsExcel.Instance.Application.ReferenceStyle,
        ConstantsExcel.Instance.Application.ReferenceStyle, xlReferenceType);
    }

    ICommand _updateAbsoluteTypeCommand;

    /// <summary>
    /// Created lazily once; running it only stores the choice and changes no cells.
    /// </summary>
    public ICommand UpdateAbsoluteTypeCommand => _updateAbsoluteTypeCommand ?? (_updateAbsoluteTypeCommand =
                                                   RelayCommandFactory.CreateRelayCommand<AbsoluteRelativeType>(absoluteRelativeType =>
                                                   {
                                                     _absoluteRelativeType = absoluteRelativeType;
                                                   }));

    ICommand _okCommand;

    /// <summary>
    /// Exceptions from the conversion, including a failing SpecialCells call, are discarded, and
    /// the finally block still invokes Close.
    /// </summary>
    public ICommand OkCommand => _okCommand ?? (_okCommand =
                                   RelayCommandFactory.CreateRelayCommand(() =>
                                   {
                                     try
                                     {
                                       ChangeAbsoluteRelative(_absoluteRelativeType);
                                     }
                                     catch (Exception)
                                     {
                                       // ignored
                                     }
                                     finally
                                     {
                                       Close?.Invoke();
                                     }
                                   }));
  }
}
