using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Office;
using PowerUser.Model.Server;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.TaskPane;
using PuCommon.Model.IO;
using SelveRel.Excel;
using Xunit;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Format;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.UDF;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Contextual;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The other jobs: row styles, icon styles, chart trend arrows and dimensions, the calendar, the library pane, the UDF
    /// add-in, the backstage file templates and the jobs that hand on to Excel's own commands.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class OtherJobsTests
    {
        private readonly ExcelAddInFixture _excel;

        public OtherJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        [Fact]
        public void ARowStyleOfTheGalleryFormatsTheSelectedRows()
        {
            // Only A1:C1 is selected, so A2 must stay unformatted. Style 0 is the one named Title.
            var sheet = _excel.Sheet("A1:C1", "Title,1,2");
            var styles = _excel.Service<IRowStylesManager>();

            _excel.Service<ICellFormatReplicator>().ApplyStyle(styles.GetRowStyle(0));

            Assert.Equal("Title", styles.GetRowStyle(0).Name);
            Assert.True((bool)sheet.Range["A1:C1"].Font.Bold);
            Assert.Equal((int)XlLineStyle.xlContinuous, (int)sheet.Range["A1:C1"].Borders[XlBordersIndex.xlEdgeBottom].LineStyle);
            Assert.False((bool)sheet.Range["A2"].Font.Bold);
        }

        [Fact]
        public void SelectRowStylesLibraryLoadsTheStylesOfTheChosenWorkbook()
        {
            _excel.Sheet("A1");
            var styles = _excel.Service<IRowStylesManager>();
            // The styles workbook lies in the add-in's Excel styles folder. CreateRowStyles must
            // read six styles from it, and the path it returns in kept must name an existing file.
            var workbook = Path.Combine(OfficeGlobals.Instance.ExcelStylesFolderPath, "Excel styles.xlsx");

            Assert.True(styles.CreateRowStyles(workbook, out var kept));
            Assert.Equal(6, styles.Count);
            Assert.True(File.Exists(kept));
        }

        /// <summary>
        /// The series runs 100, 120, 150. The default arrow shows the change (150-100)/100 = +50.0%
        /// and the value label the difference +50. CAGR over two steps is sqrt(150/100)-1 ≈ 22.5%.
        /// The range entry first raises the last value to 180, giving (180-100)/100 = +80.0%.
        /// </summary>
        [Theory]
        [InlineData("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", "+50.0%")]
        [InlineData("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE", "+50")]
        [InlineData("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR", "+22.5%")]
        [InlineData("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE", "+80.0%")]
        public void ATrendArrowEntryDrawsOrRelabelsTheArrowOverTheSelectedSeries(string entry, string label)
        {
            var sheet = _excel.Sheet("A1");
            var chart = sheet.Shapes.AddChart2().Chart;
            var series = (Series)chart.SeriesCollection().NewSeries();
            series.Name = "Sales";
            series.Values = new[] { 100.0, 120.0, 150.0 };
            series.Select();
            // The arrow is drawn over the selected series, and its label shape is named after the
            // series, here trendArrowLabelSales.
            ExcelActions.AddChartSeriesTrendArrow(_excel.Services);
            var arrow = new SelveRel.Excel.ExcelShape(chart.Shapes.Item("trendArrowLabelSales"), null);
            var adorner = _excel.Service<IChartSeriesTrendAdornerFactory>().CreateFromTrendLine(arrow, new ChartSeriesLineOptions());

            // The last part of the entry id picks the step. ARROW matches no case, so only the
            // drawing above is checked. VALUE and CAGR are parsed case-insensitively into the
            // label type.
            switch (entry.Split('_').Last())
            {
                case "VALUE":
                case "CAGR":
                    adorner.ChangeLabel((ChartSeriesTrendLabelType)Enum.Parse(typeof(ChartSeriesTrendLabelType), entry.Split('_').Last(), true));
                    break;
                case "RANGE":
                    series.Values = new[] { 100.0, 120.0, 180.0 };
                    adorner.ChangeRange();
                    break;
            }

            Assert.Equal(label, chart.Shapes.Item("trendArrowLabelSales").TextFrame2.TextRange.Text);
            // Whichever entry ran, the chart must hold exactly two shapes, so relabelling or
            // changing the range adds no further shapes.
            Assert.Equal(2, chart.Shapes.Count);
        }

        [Fact]
        public void CopyAndPasteChartDimensionsGiveTheSecondChartTheSizesOfTheFirst()
        {
            var sheet = _excel.Sheet("A1");
            var first = sheet.Shapes.AddChart2();
            var second = sheet.Shapes.AddChart2(Left: 400);
            first.Chart.ChartArea.Width = 500;
            first.Chart.PlotArea.Top = 33;

            // Both copy and paste act on the selected chart, so the selection is moved between the
            // two calls.
            first.Select();
            _excel.Service<IWorkbookManager>().CopyChartDimensions();
            second.Select();
            _excel.Service<IWorkbookManager>().PasteChartDimensions();

            Assert.Equal(500, second.Chart.ChartArea.Width);
            Assert.Equal(33, second.Chart.PlotArea.Top);
        }

        [Fact]
        public void TheCalendarWritesTheChosenDateInTheCell()
        {
            var sheet = _excel.Sheet("A1");
            var calendar = new ExcelCellCalendarContextualViewModel(_excel.Service<IOfficeColorProvider>());
            calendar.Initialize(sheet.Range["A1"]);

            // The date is given as ISO text, and the cell's formula must hold that same text.
            calendar.DateCell = "2024-02-10";

            Assert.Equal("2024-02-10", (string)sheet.Range["A1"].Formula);
        }

        [Fact]
        public void TheDefaultLibraryButtonOpensTheLibraryPaneOnTheMaps()
        {
            _excel.Sheet("A1");
            var inserter = _excel.Service<IExcelInserterService>().OfficeInserter;

            // The click comes before Initialize. The pane must then start on the maps library
            // while still listing templates among its libraries.
            _excel.Click("btnDefaultLibrary");
            var pane = new TaskPaneLibraryViewModel(inserter, _excel.Service<IExtensionsLoaderService>(), _excel.Service<IUserSettingsManagerPu>());
            pane.Initialize();

            Assert.Equal(LibraryType.Maps, pane.CurrentLibrary);
            Assert.Contains(LibraryType.Templates, pane.Libraries);
        }

        [Fact]
        public void TheUdfAddInIsRegisteredWithExcelWhenItsXllIsThere()
        {
            _excel.Sheet("A1");
            var excel = _excel.Service<IExcelApplicationProvider>().Application_Excel;
            var xll = Path.Combine(Path.GetDirectoryName(typeof(UdfHelper).Assembly.Location), UdfHelper.GetUdfXllName(excel));
            // The Options key for the user's Excel version is created up front so that registering
            // the UDF add-in has a key to write under. Dispose only closes the handle and leaves
            // the key.
            Registry.CurrentUser.CreateSubKey($@"SOFTWARE\Microsoft\Office\{excel.Version}\Excel\Options").Dispose();
            // The XLL is looked for next to the UdfHelper assembly, so the test writes a text file
            // under that name there.
            File.WriteAllText(xll, "the UDF add-in");
            try
            {
                UdfHelper.InstallUdf(excel);

                Assert.True(UdfHelper.IsUdfAddInInstalled(excel));
            }
            finally
            {
                UdfHelper.RemoveUdfAddInFromRegistry(excel, xll);
                File.Delete(xll);
            }

            // Once the entry is removed from the registry and the file is deleted, the add-in must
            // no longer count as installed.
            Assert.False(UdfHelper.IsUdfAddInInstalled(excel));
        }

        [Fact]
        public void AFileTemplateOfTheBackstageOpensANewWorkbookFromIt()
        {
            _excel.Sheet("A1");
            var folder = FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.TechnicalDocumentsFolderPath,
                ApplicationPaths.PersonalDocumentsFolderPath, string.Empty).PersonalDirectory;
            // CreateDirectory returns the folder whether or not it already existed, so the
            // template always lands in the personal templates folder.
            var template = Path.Combine(Directory.CreateDirectory(folder).FullName, "Budget.xlsx");
            File.Copy(Path.Combine(OfficeGlobals.Instance.ExcelStylesFolderPath, "Excel styles.xlsx"), template, true);
            try
            {
                var templates = ServerManager.Instance.GetFileTemplatesManager();

                templates.SelectFileTemplate(templates.GetFileTemplates(false).Single(t => t.FileTemplatePath == template));
            }
            finally
            {
                File.Delete(template);
            }

            // Excel names a workbook made from a template after the template plus a number, so
            // Budget.xlsx gives Budget1.
            Assert.Equal("Budget1", _excel.Excel.ActiveWorkbook.Name);
        }

        [Theory]
        [InlineData("btnCalculateSelection", null)]
        [InlineData("btnCreateLinkedPicture", "Camera")]
        [InlineData("btnAdvancedFunctions", "AutoSumMoreFunctions")]
        [InlineData("btnFileSendAsAttachment", "FileSendAsAttachment")]
        [InlineData("btnFileSaveWorkbook", null)]
        public void AJobThatHandsOnToExcelsOwnCommandAsksExcelForIt(string job, string command)
        {
            // B1 holds a formula on A1, so the final check shows that no job replaced the formula
            // or changed the cells.
            var sheet = _excel.Sheet("A1:B1", "1,=A1*2");
            var cells = _excel.Service<IWorksheetHelper>();
            // ExecutedMso holds every command run in this Excel, so only the commands after this
            // count belong to the job. A null command means the job must run none.
            var commandsRun = _excel.Excel.CommandBars.ExecutedMso.Count;

            switch (job)
            {
                case "btnCalculateSelection":
                    ExcelActions.CalculateSelection(cells);
                    break;
                case "btnCreateLinkedPicture":
                    cells.CreateLinkedPicture();
                    break;
                case "btnAdvancedFunctions":
                    _excel.Click(job);
                    break;
                case "btnFileSendAsAttachment":
                    ExcelActions.SendAsAttachment(_excel.Service<IWorkbookManager>());
                    break;
                default:
                    ExcelActions.SaveWorkbook();
                    // Saving runs no Excel command here, so its effect is checked through the
                    // Saved flag instead.
                    Assert.True(_excel.Excel.ActiveWorkbook.Saved);
                    break;
            }

            Assert.Equal(command == null ? new string[0] : new[] { command }, _excel.Excel.CommandBars.ExecutedMso.Skip(commandsRun));
            Assert.Empty(_excel.Notifications);
            Assert.Equal(new[] { "1,=A1*2" }, ExcelAddInFixture.Rows(sheet, "A1:B1"));
        }
    }
}
