/*
 * Runs Excel ribbon actions against the Excel application that the provider supplies. These
 * actions apply number formats to the current range selection, copy one chart's layout onto
 * another, clean formulas that match a text built from the active sheet's name, toggle in-cell
 * editing, find named shapes that have alternative text, rename or attach the active workbook, and
 * read or edit the Keywords document property. Most actions first check the selection, the active
 * chart or the saved state, and report a problem through the notification manager instead of
 * throwing. The copied chart dimensions are the only state kept between calls, so
 * CopyChartDimensions must run before PasteChartDimensions can do anything. Completed actions
 * record a feature-usage key.
 */
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using ZalbeVik.Model.CopyChartDimensions;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views.Files;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Views.Common;
using SelveRel.Excel;
using SelveRel.Office;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Office.Interop.Excel;
using MsoDocProperties = Microsoft.Office.Core.MsoDocProperties;

namespace ZalbeVik.Model.COM;

internal class WorkbookManager : IWorkbookManager
{
    private readonly INotificationManager _notificationManager;
    private readonly IOfficeColorManager _colorManager;
    private readonly IExcelApplicationProvider _excelApplicationProvider;
    /// <summary>
    /// Name used to index the workbook's built-in document properties; both keyword methods read
    /// and write through it.
    /// </summary>
    private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

    /// <summary>
    /// Resolved through the provider on every access, so each call works on whatever application
    /// the provider holds at that moment.
    /// </summary>
    private IExcelApplication Application => _excelApplicationProvider.Application_Excel;

    /// <summary>
    /// Null until the first copy; it is then shared by the copy and paste methods and kept, so one
    /// copy can be pasted onto any number of charts.
    /// </summary>
    private CopyChartDimensionsInformation? _copyChartDimensionsInformation;

    public WorkbookManager(INotificationManager notificationManager, IOfficeColorManager colorManager, IExcelApplicationProvider excelApplicationProvider)
    {
        _notificationManager = notificationManager;
        _colorManager = colorManager;
        _excelApplicationProvider = excelApplicationProvider;
    }

    /// <summary>
    /// Separator spliced into every format string below. In an Excel format code a comma groups
    /// digits, and each comma placed after the last digit placeholder divides the shown value by
    /// 1000.
    /// </summary>
    internal string NumberGroupSeparator
    {
        get
        {
            var separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;

            if(!Application.UseSystemSeparators) 
                separator = Application.ThousandsSeparator;
            
            if(separator == "\u00A0") 
                separator = " ";
            return ",";
        }
    }


    public void FormatAsNumbers(bool isCurrency)
    {
        // A shape or chart can also be the selection, and only a Range takes a number format here,
        // so other selections get an error notification and no usage is recorded.
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        string format;

        if(isCurrency)
        {
            // .NET currency patterns put the symbol first (0), last (1), first with a space (2) or
            // last with a space (3); the non-breaking space keeps symbol and number on one line,
            // and any other pattern falls back to the layout of 3.
            var currencyFormattingType = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyPositivePattern;
            format = currencyFormattingType switch
                     {
                         0 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0",
                         1 => "#" + NumberGroupSeparator + "##0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         2 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0" + "#" + NumberGroupSeparator + "##0",
                         3 => "#" + NumberGroupSeparator + "##0" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         _ => "#" + NumberGroupSeparator + "##0" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol
                     };
        }
        else
            format = "#" + NumberGroupSeparator + "##0";

        // A single assignment formats every cell in the selection at once.
        Application.Selection.NumberFormat = format;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }

    public void FormatAsThousands(bool isCurrency)
    {
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        string format;

        if(isCurrency)
        {
            var currencyFormattingType = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyPositivePattern;
            // The one trailing separator after "##0" scales by 1000, so 1,234,567 shows as "1,235
            // K", with the rounding done by Excel; the suffix is quoted so that K is printed as
            // literal text.
            format = currencyFormattingType switch
                     {
                         0 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"",
                         1 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         2 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0" + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"",
                         3 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         _ => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol
                     };
        }
        else
            format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0" + "\"K\"";

        Application.Selection.NumberFormat = format;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }

    public void FormatAsMillions(bool isCurrency)
    {
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        string format;

        if(isCurrency)
        {
            var currencyFormattingType = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyPositivePattern;
            // The two trailing separators scale by 1,000,000, so 7,400,000 shows as "7 M".
            format = currencyFormattingType switch
                     {
                         0 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"",
                         1 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         2 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0" + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"",
                         3 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         _ => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"" + "\u00A0" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol
                     };
        }
        else
            format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"M\"";

        Application.Selection.NumberFormat = format;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }
    
    public void FormatAsBillions(bool isCurrency)
    {
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        string format;

        if(isCurrency)
        {
            var currencyFormattingType = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyPositivePattern;
            // The three trailing separators scale by 1,000,000,000, so 12,345,678,901 shows as "12
            // Bn".
            format = currencyFormattingType switch
                     {
                         0 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\"",
                         1 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\"" + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         2 => System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0" + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\"",
                         3 => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\" " + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol,
                         _ => "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\" " + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol
                     };
        }
        else
            format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0" + "\"Bn\"";

        Application.Selection.NumberFormat = format;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }

    public void FormatAsPercentagePoints()
    {
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        // The number and its " pp" suffix come first, then a line break and a percent sign, which
        // in an Excel format multiplies the value by 100; the line break only wraps because
        // WrapText is switched on below.
        Application.Selection.NumberFormat = "#" + NumberGroupSeparator + "##0,0\" pp\"" + Environment.NewLine + "%";
        Application.Selection.WrapText = true;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }

    public void FormatAsPercentageBasePoints()
    {
        if(Application.Selection is not Range)
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE, NotificationType.Error, 7));
            return;
        }

        // Each percent sign multiplies by 100, so "%%" scales by 10,000 and 0.0125 shows as "125
        // bp"; as with percentage points, the signs go after a line break that WrapText makes
        // visible.
        Application.Selection.NumberFormat = "#" + NumberGroupSeparator + "##0\" bp\"" + Environment.NewLine + "%%";
        Application.Selection.WrapText = true;

        FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
    }

    public void CopyChartDimensions()
    {
        // Replaces any earlier copy before the chart check, so an earlier copy is dropped even
        // when no chart is selected now.
        _copyChartDimensionsInformation = new CopyChartDimensionsInformation();

        if(!HasChart())
        {
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_A_CHART_TO_COPY, Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_A_CHART_TO_COPY, NotificationType.Error, 7));
            return;
        }
        
        // Chart area size, plot area bounds and inner plot bounds are all read from the chart that
        // is active now, in the same units the paste writes back.
        _copyChartDimensionsInformation.GraphHeight = Application.ActiveWorkbook.ActiveChart.ChartArea.Height;
        _copyChartDimensionsInformation.GraphWidth = Application.ActiveWorkbook.ActiveChart.ChartArea.Width;
        _copyChartDimensionsInformation.PlotAreaTop = Application.ActiveWorkbook.ActiveChart.PlotArea.Top;
        _copyChartDimensionsInformation.PlotAreaLeft = Application.ActiveWorkbook.ActiveChart.PlotArea.Left;
        _copyChartDimensionsInformation.PlotAreaHeight = Application.ActiveWorkbook.ActiveChart.PlotArea.Height;
        _copyChartDimensionsInformation.PlotAreaWidth = Application.ActiveWorkbook.ActiveChart.PlotArea.Width;
        _copyChartDimensionsInformation.PlotAreaInsideHeight = Application.ActiveWorkbook.ActiveChart.PlotArea.InsideHeight;
        _copyChartDimensionsInformation.PlotAreaInsideWidth = Application.ActiveWorkbook.ActiveChart.PlotArea.InsideWidth;
        _copyChartDimensionsInformation.PlotAreaInsideTop = Application.ActiveWorkbook.ActiveChart.PlotArea.InsideTop;
        _copyChartDimensionsInformation.PlotAreaInsideLeft = Application.ActiveWorkbook.ActiveChart.PlotArea.InsideLeft;
        // Set only after all ten values have been read, so a paste cannot use a half-filled
        // record.
        _copyChartDimensionsInformation.CanPaste = true;
        
        // Success is reported here, but unlike the other actions the copy records no feature
        // usage; only a completed paste does.
        _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE_CHART_DIMENSIONS, Translations.NOTIFICATION_TITLE_THE_CHART_DIMENSIONS_HAVE_BEEN_COPIED_SELECT_ANOTHER_CHART_AND_CLICK_PASTE_CHART_DIMENSIONS, NotificationType.Success, 7));
    }

    public void PasteChartDimensions()
    {
        // Both a copied record and its CanPaste flag are required; otherwise the user is told to
        // copy first.
        if(_copyChartDimensionsInformation != null && _copyChartDimensionsInformation.CanPaste)
        {
            if(HasChart())
            {
                // The chart area is resized first, then the outer plot bounds, then the inner
                // ones, so the later plot-area values are applied after the chart already has its
                // copied size.
                Application.ActiveWorkbook.ActiveChart.ChartArea.Height = _copyChartDimensionsInformation.GraphHeight;
                Application.ActiveWorkbook.ActiveChart.ChartArea.Width = _copyChartDimensionsInformation.GraphWidth;
                Application.ActiveWorkbook.ActiveChart.PlotArea.Top = _copyChartDimensionsInformation.PlotAreaTop;
                Application.ActiveWorkbook.ActiveChart.PlotArea.Left = _copyChartDimensionsInformation.PlotAreaLeft;
                Application.ActiveWorkbook.ActiveChart.PlotArea.Height = _copyChartDimensionsInformation.PlotAreaHeight;
                Application.ActiveWorkbook.ActiveChart.PlotArea.Width = _copyChartDimensionsInformation.PlotAreaWidth;
                Application.ActiveWorkbook.ActiveChart.PlotArea.InsideHeight = _copyChartDimensionsInformation.PlotAreaInsideHeight;
                Application.ActiveWorkbook.ActiveChart.PlotArea.InsideWidth = _copyChartDimensionsInformation.PlotAreaInsideWidth;
                Application.ActiveWorkbook.ActiveChart.PlotArea.InsideTop = _copyChartDimensionsInformation.PlotAreaInsideTop;
                Application.ActiveWorkbook.ActiveChart.PlotArea.InsideLeft = _copyChartDimensionsInformation.PlotAreaInsideLeft;

                // Usage is recorded only when the values were actually written to a chart.
                FeatureUsageHelper.Update("EXCEL.PASTE_CHART_DIMENSION.PASTE");
            }
            else
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_CAN_ONLY_SELECT_A_CHART, Translations.NOTIFICATION_TITLE_YOU_CAN_ONLY_SELECT_A_CHART, NotificationType.Error, 7));
        }
        else
            _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_YOU_MUST_COPY_BEFORE, Translations.NOTIFICATION_TITLE_YOU_MUST_COPY_BEFORE,NotificationType.Error, 7));
    }

    public void CleanFormulas()
    {
        // The search text comes from the active sheet's name, and each match is handed to the same
        // helper with that text.
        var formula = FormulaHelper.GetSheetNameFormula(Application.ActiveWorkbook.ActiveSheet.Name);

        var numberOfReplacements = 0;

        // Range.Find wraps back to the first match after the last one, so the loop stops when an
        // address is met a second time or when Find returns null because nothing matches.
        var seen = new HashSet<string>();
        // Each later search starts after the cell found before it, so every matching cell is
        // visited once in sheet order.
        for(Range cell = Application.ActiveWorkbook.ActiveSheet.Cells.Find(formula); cell is not null && seen.Add(cell.get_Address()); cell = Application.ActiveWorkbook.ActiveSheet.Cells.Find(formula, cell))
        {
            // Only cells that the helper reports as changed are counted.
            if(FormulaHelper.CleanFormula(cell, formula))
            {
                numberOfReplacements++;
            };
        }

        // The count of cleaned cells, which may be zero, is sent along with the usage key.
        FeatureUsageHelper.Update("EXCEL.CLEAN_FORMULAS.CLEAN", numberOfReplacements);
    }

    public void ToggleEditDirectlyInCells()
    {
        // Flips an application-wide Excel option, so the change applies to every open workbook and
        // not just the active one.
        Application.EditDirectlyInCell = !Application.EditDirectlyInCell;
    }

    public bool IsEditingDirectlyInCells()
    {
        return Application.EditDirectlyInCell;
    }

    public bool HasShapesWithAlternativeText(string shapeName)
    {
        // Walks every sheet even when the first match would answer the question.
        return GetShapesWithAlternativeText(shapeName).Count > 0;
    }

    public List<IOfficeShape> GetShapesWithAlternativeText(string shapeName)
    {
        var result = new List<IOfficeShape>();

        // Excel collections are indexed from 1, hence the loops from 1 to Count inclusive.
        for(var workbookSheetIndex = 1; workbookSheetIndex <= Application.ActiveWorkbook.Sheets.Count; workbookSheetIndex++)
        {
            var workbookSheet = Application.ActiveWorkbook.GetWorksheet(workbookSheetIndex);

            for(var shapesIndex = 1; shapesIndex <= workbookSheet.Shapes.Count; shapesIndex++)
            {
                var shapeExcel = workbookSheet.Shapes.Item(shapesIndex);

                // The name must match exactly, including case, and alternative text that is blank
                // or whitespace does not count; each hit is wrapped with the shared color manager.
                if(shapeExcel.Name == shapeName && !string.IsNullOrWhiteSpace(shapeExcel.AlternativeText))
                    result.Add(new ExcelShape(shapeExcel, _colorManager));
            }
        }

        return result;
    }

    public void SendAsAttachment()
    {
        // Runs Excel's built-in send-as-attachment command by its control id, so the behaviour is
        // Excel's own.
        Application.CommandBars.ExecuteMso("FileSendAsAttachment");
    }

    public void RenameWorkbook()
    {
        var workbook = Application.ActiveWorkbook;

        // A workbook that was never saved has no path to rename, so the user is asked to save it
        // first with a prompt that names the workbook.
        if(OfficeFileHelper.IsSaved(workbook.Path))
        {
            // Files at a web location are refused with an error instead of opening the renamer.
            if(OfficeFileHelper.IsWeb(workbook.Path))
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION, NotificationType.Error, 7));
            else
            {
                // The renamer view gets the notification manager so it can report its own results.
                var workbookRenamerView = new WorkbookRenamerView(_notificationManager);

                DialogHelper.Instance.ShowAsOfficeDialog(workbookRenamerView);
            }
        }
        else
            OfficeFileHelper.TrySaveWorkbook(workbook, string.Format(Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X, workbook.Name), Translations.MESSAGE_BOX_TITLE_WORKBOOK_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X);
    }

    public void SendFeatureUsageIfDefaultTheme(Workbook workbook)
    {
        LogHelper.Information("Check feature usage");
        
        // A null workbook returns after the log line and records nothing.
        if(workbook is null)
            return;
        
        try
        {
            // The conditions short-circuit in order: the property exists, it is a string property,
            // its value is not null, and only then is the value read as text and searched for the
            // default-theme tag.
            if(workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS] != null
               && (MsoDocProperties)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Type == MsoDocProperties.msoPropertyTypeString
               && workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value != null
               && ((string)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value)
                          .Contains(ConstantsExcel.ZALBEVIK_IS_DEFAULT_THEME_TAG))
            {
                // Usage is recorded each time this runs for a workbook that carries the tag.
                LogHelper.Information("Feature usage: default theme");
                FeatureUsageHelper.Update("EXCEL.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
            }
        }
        catch
        {
            // Ignored - Cannot read keywords, there must be something wrong with the file
        }
    }

    /// <summary>
    /// Removes every occurrence of the keyword from the Keywords property and leaves the rest of
    /// the text as it was.
    /// </summary>
    public void RemoveKeywordBuiltInDocumentProperty(Workbook workbook, string keyword)
    {
        try
        {
            // A property that is missing, not a string, or null or empty is left untouched.
            if(workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS] != null
                             && (MsoDocProperties)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Type == MsoDocProperties.msoPropertyTypeString
                             && !string.IsNullOrEmpty((string)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value))
            {
                // string.Replace removes all occurrences, not just the first; an empty or null
                // keyword makes it throw, and the catch below logs that.
                var content = ((string)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value).Replace(keyword, "");
                        
                // Writing the property changes the workbook in memory only; nothing here saves it.
                workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS].Value = content;
            }
        }
        catch(Exception exception)
        {
            // Failures are logged and swallowed, so callers never see an exception from this
            // method.
            LogHelper.Error(exception);
        }
    }

    /// <summary>
    /// Used as the guard for both the copy and the paste of chart dimensions.
    /// </summary>
    private bool HasChart()
    {
        try
        {
            // True only when the active workbook has an active chart, such as a selected embedded
            // chart or a chart sheet.
            return Application.ActiveWorkbook.ActiveChart != null;
        }
        catch(Exception)
        {
            // Any COM or null-reference failure while reaching the chart counts as having no
            // chart, which sends callers to their error notification.
            return false;
        }
    }
}
