using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ExcelHost;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.CustomUI;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using Xunit;
using ZalbeVik;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The Excel add-in started once the way Excel starts it (ThisAddIn loaded into a stand-in Excel, its ribbon asked for
    /// and loaded); each test gets a new workbook whose cells it fills, and clicks the controls through the ribbon callbacks.
    /// </summary>
    public sealed class ExcelAddInFixture : IDisposable
    {
        private readonly ThisAddIn _addIn;
        private readonly XElement _xml;
        private int _seenNotifications;

        /// <summary>
        /// Starts the add-in in a stand-in Excel with one workbook.
        /// </summary>
        public ExcelAddInFixture()
        {
            // A workbook is open before Load, so the add-in starts with an active window.
            Excel = new Application();
            Excel.Workbooks.Add();
            _addIn = new ThisAddIn();
            _addIn.Load(Excel);
            // The ribbon is requested through the IRibbonExtensibility GUID, and the XML for the
            // workbook ribbon is read before OnRibbonLoad.
            Ribbon = (CustomUi)_addIn.RequestService(typeof(IRibbonExtensibility).GUID);
            // The XML is kept so Click and IsVisible can look up each control's callbacks.
            _xml = XElement.Parse(Ribbon.GetCustomUI("Microsoft.Excel.Workbook"));
            Ribbon.OnRibbonLoad(new RibbonUi());
        }

        /// <summary>
        /// The stand-in Excel.
        /// </summary>
        public Application Excel { get; }

        /// <summary>
        /// The add-in's ribbon object.
        /// </summary>
        public CustomUi Ribbon { get; }

        /// <summary>
        /// The notifications shown since the last <see cref="Sheet"/>.
        /// </summary>
        public IReadOnlyList<NotificationImpl> Notifications => Notification().Notifications.Skip(_seenNotifications).ToList();

        /// <summary>
        /// A service of the add-in, in the scope of the active workbook.
        /// </summary>
        public T Service<T>() where T : class
        {
            return Services.GetService<T>();
        }

        /// <summary>
        /// The services of the add-in.
        /// </summary>
        public IPuServiceProvider Services => ((PuOfficeApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;

        /// <summary>
        /// A part of the add-in that only its ribbon object holds (its controls, its action manager).
        /// </summary>
        public T RibbonPart<T>(string field)
        {
            // GetField returns null for an unknown name, which ends in a NullReferenceException.
            return (T)typeof(CustomUi).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ribbon);
        }

        /// <summary>
        /// Opens a new workbook whose first sheet holds the rows (comma-separated; numbers are numbers, "=..." formulas)
        /// and selects a range of it.
        /// </summary>
        public Worksheet Sheet(string selection, params string[] rows)
        {
            // Each call adds a workbook and leaves the earlier ones open. Worksheets is indexed
            // from 1.
            var sheet = (Worksheet)Excel.Workbooks.Add().Worksheets[1];
            for (var row = 0; row < rows.Length; row++)
            {
                var values = rows[row].Split(',');
                for (var column = 0; column < values.Length; column++)
                {
                    // Parsing uses the invariant culture, so "5.5" is a number in any locale.
                    // Float also accepts surrounding spaces and exponents, so " 5" and "1e3"
                    // become numbers too.
                    var isNumber = double.TryParse(values[column], NumberStyles.Float, CultureInfo.InvariantCulture, out var number);
                    // An empty value leaves the cell blank. Any other text goes to Formula, so
                    // "=A1*2" is evaluated.
                    if (values[column].Length > 0)
                    {
                        sheet.Cells[row + 1, column + 1].Formula = isNumber ? number : (object)values[column];
                    }
                }
            }

            sheet.Range[selection].Select();
            // The baseline is taken after filling, so Notifications holds only what the test
            // triggers.
            _seenNotifications = Notification().Notifications.Count;
            return sheet;
        }

        /// <summary>
        /// The rows of a range as Excel shows them (formulas for the cells that have one), comma-separated.
        /// </summary>
        public static string[] Rows(Worksheet sheet, string address)
        {
            // Text gives values as displayed, so numbers appear formatted.
            return sheet.Range[address].Rows.Cast<Range>()
                .Select(row => string.Join(",", row.Cells.Cast<Range>().Select(cell => ((string)cell.Formula).StartsWith("=") ? (string)cell.Formula : (string)cell.Text)))
                .ToArray();
        }

        /// <summary>
        /// Clicks a control as Excel does: the callback the ribbon XML names for it (a toggle button is pressed, a gallery's
        /// first item is chosen); a control that Excel does not show gets no click.
        /// </summary>
        public void Click(string id)
        {
            // A hidden control is skipped without an error, so the test sees no effect at all.
            if (!IsVisible(id))
            {
                return;
            }

            var element = _xml.Descendants().First(e => (string)e.Attribute("id") == id);
            var control = new RibbonControl(id, Excel.ActiveWindow);
            var onAction = typeof(CustomUi).GetMethod((string)element.Attribute("onAction"));
            switch (element.Name.LocalName)
            {
                case "toggleButton":
                    onAction.Invoke(Ribbon, new object[] { control, true });
                    break;
                case "gallery":
                    // The callback gets the first item's id, or an empty string when the gallery
                    // has no items, together with index 0.
                    onAction.Invoke(Ribbon, new object[] { control, (string)element.Elements().FirstOrDefault()?.Attribute("id") ?? string.Empty, 0 });
                    break;
                default:
                    onAction.Invoke(Ribbon, new object[] { control });
                    break;
            }
        }

        /// <summary>
        /// Whether Excel shows a control: it and every element that holds it are visible through their getVisible callback.
        /// </summary>
        public bool IsVisible(string id)
        {
            // A control inside any hidden ancestor is hidden. Elements without getVisible count as
            // visible.
            return _xml.Descendants().First(e => (string)e.Attribute("id") == id).AncestorsAndSelf()
                .All(e => e.Attribute("getVisible") == null || Ribbon.GetVisible(new RibbonControl((string)e.Attribute("id"), Excel.ActiveWindow)));
        }

        /// <summary>
        /// Unloads the add-in and lets go the process-wide state it set, as Excel's process ending would: its application
        /// and the UI thread dispatcher bound to this thread (the tests that follow start their own).
        /// </summary>
        public void Dispose()
        {
            // The add-in is unloaded before the globals it uses are cleared.
            _addIn.Unload();
            OfficeGlobals.Instance.PuOfficeApplication = null;
            // This private static field is cleared by name, so the next fixture binds its own
            // dispatcher.
            typeof(DispatcherContext).GetField("_dispatcher", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        private NotificationManager Notification()
        {
            return (NotificationManager)Service<INotificationManager>();
        }
    }

    /// <summary>
    /// The tests that share the started add-in: one at a time and apart from the other tests, since the add-ins keep their
    /// state in singletons (the Office application, the licence, the server).
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class ExcelAddInCollection : ICollectionFixture<ExcelAddInFixture>
    {
        /// <summary>
        /// The name of the collection.
        /// </summary>
        public const string Name = "Excel add-in";
    }
}
