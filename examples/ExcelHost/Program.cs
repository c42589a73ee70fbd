using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Office;
using PuCommon.Model.Notifications;
using ZalbeVik;

namespace ExcelHost
{
    /// <summary>
    /// Does Excel's part for the Excel add-in: a stand-in Excel with a workbook whose first sheet holds the cells of a CSV
    /// file and a selection, the add-in loaded into it, and the given controls clicked through the callbacks the ribbon XML
    /// names (a control gets no click unless it and every element holding it are visible); the sheet's cells (as Excel
    /// shows them, formulas for the cells that have one) and the new notifications are printed after each click.
    /// Usage: ExcelHost.exe cells.csv selection [controlId ...]
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var excel = new Application();
            var sheet = (Worksheet)excel.Workbooks.Add().Worksheets[1];
            var lines = File.ReadAllLines(args[0]);
            for (var row = 0; row < lines.Length; row++)
            {
                var values = lines[row].Split(',');
                for (var column = 0; column < values.Length; column++)
                {
                    var isNumber = double.TryParse(values[column], NumberStyles.Float, CultureInfo.InvariantCulture, out var number);
                    sheet.Cells[row + 1, column + 1].Formula = isNumber ? number : (object)values[column];
                }
            }

            sheet.Range[args[1]].Select();
            var addIn = new ThisAddIn();
            addIn.Load(excel);
            var ribbon = addIn.RequestService(typeof(IRibbonExtensibility).GUID);
            var xml = XElement.Parse(((IRibbonExtensibility)ribbon).GetCustomUI("Microsoft.Excel.Workbook"));
            Call(ribbon, (string)xml.Attribute("onLoad"), new RibbonUi());
            Console.WriteLine(xml);
            var notifications = (NotificationManager)((PuOfficeApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider.GetService<INotificationManager>();
            var shown = 0;
            foreach (var id in args.Skip(2))
            {
                var element = xml.Descendants().First(e => (string)e.Attribute("id") == id);
                var control = new RibbonControl(id, excel.ActiveWindow);
                var hidden = element.AncestorsAndSelf().Any(e => e.Attribute("getVisible") != null
                    && !(bool)Call(ribbon, (string)e.Attribute("getVisible"), new RibbonControl((string)e.Attribute("id"), excel.ActiveWindow)));
                var onAction = (string)element.Attribute("onAction");
                switch (hidden ? "hidden" : element.Name.LocalName)
                {
                    case "hidden":
                        break;
                    case "toggleButton":
                        Call(ribbon, onAction, control, true);
                        break;
                    case "gallery":
                        Call(ribbon, onAction, control, (string)element.Elements().FirstOrDefault()?.Attribute("id") ?? string.Empty, 0);
                        break;
                    default:
                        Call(ribbon, onAction, control);
                        break;
                }

                Console.WriteLine($"--- {id}{(hidden ? " (it or an element holding it hidden by the add-in's getVisible: Excel gives no click)" : string.Empty)}: cells of {sheet.Name}");
                foreach (Range row in sheet.UsedRange.Rows)
                {
                    Console.WriteLine(string.Join(",", row.Cells.Cast<Range>().Select(cell => ((string)cell.Formula).StartsWith("=") ? (string)cell.Formula : (string)cell.Text)));
                }

                foreach (var notification in notifications.Notifications.Skip(shown))
                {
                    Console.WriteLine($"notification ({notification.Type}) {notification.Title}: {notification.Text}");
                    shown++;
                }
            }

            addIn.Unload();
        }

        private static object Call(object ribbon, string callback, params object[] arguments)
        {
            return ribbon.GetType().GetMethod(callback).Invoke(ribbon, arguments);
        }
    }
}
