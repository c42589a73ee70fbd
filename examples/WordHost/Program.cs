/*
 * Runs an Office add-in from the command line. Main builds a Word application and fills its
 * document from the input file through Fill, loads ThisAddIn, and gets the ribbon XML from it. For
 * each control id on the command line, Main finds the element with that id, checks getVisible on
 * that element and on every element above it, and calls its onAction callback by reflection
 * through Call. Print runs once after load and again after each id. The two static counters make
 * Print show only the Word commands and notifications added since its last run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalreNix;
using ExcelHost;
using Microsoft.Office.Core;
using PowerUser.Model.Office;
using PuCommon.Model.Notifications;
using SelveRel.Word.Extensions;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    /// <summary>
    /// Does Word's part and no more: makes a stand-in Word with the document its input describes, starts the add-in's
    /// ThisAddIn, prints the ribbon XML, clicks the given controls through the callbacks the XML names (a control gets no
    /// click unless it and every element holding it are visible), and prints the document and the notifications after
    /// each click.
    /// Usage: WordHost.exe input.txt [controlId ...]
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Counts of notifications and Word commands already printed. Print skips that many entries
        /// and then sets each counter to the current total, so each entry is printed once.
        /// </summary>
        private static int _shownNotifications;
        private static int _shownCommands;

        private static void Main(string[] args)
        {
            // CommandBars must be set here because Print reads its ExecutedMso list.
            var word = new Word.Application { Build = "16.0.17928.20114", CommandBars = new CommandBars(), LanguageSettings = new LanguageSettings() };
            var document = word.Documents.Add();
            // The input file path is required as the first argument. Fill runs before Load, so the
            // add-in starts with the document's shapes, charts and text already in place.
            Fill(document, File.ReadAllLines(args[0]));

            var addIn = new ThisAddIn();
            addIn.Load(word);
            var ribbon = (IRibbonExtensibility)addIn.RequestService(typeof(IRibbonExtensibility).GUID);
            // Attributes are read without a namespace, because custom UI attributes are
            // unqualified.
            var xml = XElement.Parse(ribbon.GetCustomUI("Microsoft.Word.Document"));
            Console.WriteLine(xml);
            // The XML must name an onLoad callback. A null name makes GetMethod throw before any
            // click is made.
            Call(ribbon, (string)xml.Attribute("onLoad"), new RibbonUi());
            word.ActiveWindow.Activate();
            Print(word);

            foreach (var id in args.Skip(1))
            {
                Console.WriteLine($"== {id}");
                // Takes the first element in document order with that id. If no element has it,
                // the result is null and the switch falls to its default case.
                var element = xml.Descendants().FirstOrDefault(e => (string)e.Attribute("id") == id);
                var control = new RibbonControl(id, word.ActiveWindow);
                // AncestorsAndSelf starts at the element and walks up, and Any stops at the first
                // element whose getVisible returns false. For example, a button inside a group
                // whose getVisible is false counts as hidden even if the button's own callback
                // would return true. Each callback gets a control built from that element's own
                // id, not the clicked one.
                var hidden = element != null && element.AncestorsAndSelf().Any(e => e.Attribute("getVisible") != null
                    && !(bool)Call(ribbon, (string)e.Attribute("getVisible"), new RibbonControl((string)e.Attribute("id"), word.ActiveWindow)));
                switch (hidden ? "hidden" : element?.Name.LocalName)
                {
                    case "hidden":
                        Console.WriteLine("It or an element holding it is hidden by the add-in's getVisible: Word gives no click.");
                        break;
                    case "button":
                        Call(ribbon, (string)element.Attribute("onAction"), control);
                        break;
                    case "toggleButton":
                        // Every click passes pressed = true, so clicking the same toggle twice
                        // does not switch it off.
                        Call(ribbon, (string)element.Attribute("onAction"), control, true);
                        break;
                    case "gallery":
                        var item = element.Elements().FirstOrDefault(e => e.Name.LocalName == "item");
                        // Passes the id of the gallery's first item and index 0. With no item, the
                        // id is empty but the index is still 0.
                        Call(ribbon, (string)element.Attribute("onAction"), control, (string)item?.Attribute("id") ?? string.Empty, 0);
                        break;
                    default:
                        Console.WriteLine($"No button, toggle button or gallery '{id}' in the ribbon XML.");
                        break;
                }

                Print(word);
            }

            addIn.Unload();
        }

        /// <summary>
        /// Puts the items of the input into the document, one a line; '#' starts a comment.
        /// </summary>
        private static void Fill(Word.Document document, IEnumerable<string> lines)
        {
            var paragraphs = new List<string>();
            // Only a '#' in the first column marks a comment, because StartsWith is checked on the
            // untrimmed line.
            foreach (var line in lines.Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
            {
                // Splitting into at most 7 parts keeps any spaces in the last part. For example,
                // "shape Box1 10 20 100 50 Hello world" gives left 10, top 20, width 100, height
                // 50 and the text "Hello world". An unknown first word matches no case and is
                // skipped.
                var parts = line.Split(new[] { ' ' }, 7);
                switch (parts[0])
                {
                    case "paragraph":
                        paragraphs.Add(line.Substring("paragraph ".Length));
                        break;
                    case "shape":
                    case "icon":
                        var shape = document.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, float.Parse(parts[2]), float.Parse(parts[3]), float.Parse(parts[4]), float.Parse(parts[5]));
                        shape.Name = parts[1];
                        shape.TextFrame.TextRange.Text = parts.Length > 6 ? parts[6] : string.Empty;
                        if (parts[0] == "icon")
                        {
                            shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
                        }

                        break;
                    case "chart":
                        // The chart type must exactly match an XlChartType member name. For
                        // example, "chart xlColumnClustered Sales 1,2,3" adds one series named
                        // Sales with the values 1, 2 and 3.
                        var chart = document.InlineShapes.AddChart2(-1, Enum.Parse(typeof(XlChartType), parts[1])).Chart;
                        var series = chart.SeriesCollection().NewSeries();
                        series.Name = parts[2];
                        series.Values = parts[3].Split(',').Select(double.Parse).ToArray();
                        break;
                    case "select":
                        // "select chart" picks the last inline shape, since the collection is
                        // 1-based. Any other word selects the shape with that name, so a select
                        // line must come after the line that creates its target.
                        if (parts[1] == "chart")
                        {
                            document.InlineShapes[document.InlineShapes.Count].Select();
                        }
                        else
                        {
                            document.Shapes[parts[1]].Select();
                        }

                        break;
                }
            }

            // Paragraphs are joined with '\r', Word's paragraph mark. This line replaces the whole
            // document text once, after all shapes exist.
            document.Content.Text = string.Join("\r", paragraphs);
        }

        /// <summary>
        /// Calls a callback of the ribbon object by the name the XML gives it.
        /// </summary>
        private static object Call(object ribbon, string callback, params object[] arguments)
        {
            // GetMethod finds only public methods. A missing name gives null, and an overloaded
            // name throws. The arguments must fit the callback's parameter types.
            return ribbon.GetType().GetMethod(callback).Invoke(ribbon, arguments);
        }

        /// <summary>
        /// Prints the paragraphs and shapes of the document, then the Word commands run and the notifications shown since the last print.
        /// </summary>
        private static void Print(Word.Application word)
        {
            var document = word.ActiveDocument;
            // Splits on the same '\r' that Fill joins with, giving one printed line per paragraph.
            foreach (var paragraph in document.Content.Text.Split('\r'))
            {
                Console.WriteLine($"  paragraph: {paragraph}");
            }

            foreach (Word.Shape shape in document.Shapes)
            {
                // RGB is printed as six hex digits.
                Console.WriteLine($"  shape: {shape.Name} ({shape.Type}) at ({shape.Left}, {shape.Top}), {shape.Width} x {shape.Height}, fill {shape.Fill.ForeColor.RGB:X6}, text \"{shape.TextFrame.TextRange.Text}\"");
            }

            foreach (Word.InlineShape inlineShape in document.InlineShapes)
            {
                Console.WriteLine($"  inline shape {inlineShape.AnchorID}: {inlineShape.Width} x {inlineShape.Height}{(inlineShape.Chart != null ? $", chart {inlineShape.Chart.ChartType}" : string.Empty)}");
            }

            foreach (var idMso in word.CommandBars.ExecutedMso.Skip(_shownCommands))
            {
                Console.WriteLine($"  Word command: {idMso}");
            }

            _shownCommands = word.CommandBars.ExecutedMso.Count;
            // Reads the add-in's notification list through its service provider, so Print only
            // works after Load.
            var notifications = ((NotificationManager)((PuOfficeApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider.GetService<INotificationManager>()).Notifications;
            foreach (var notification in notifications.Skip(_shownNotifications))
            {
                Console.WriteLine($"  notification: {notification}");
            }

            _shownNotifications = notifications.Count;
        }
    }
}
