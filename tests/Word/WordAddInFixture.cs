using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalreNix;
using ExcelHost;
using Microsoft.Office.Core;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Notifications;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    /// <summary>
    /// Word's part for the tests: a stand-in Word with a document that the test fills, the Word add-in started through
    /// ThisAddIn as Word starts it, its ribbon loaded; clicks go through the callbacks that the ribbon XML names.
    /// </summary>
    internal sealed class WordAddInFixture : IDisposable
    {
        private readonly ThisAddIn _addIn = new ThisAddIn();
        private readonly object _ribbon;
        private readonly XElement _xml;
        private readonly int _startupNotifications;

        public WordAddInFixture(Action<Word.Document> fill = null)
        {
            // Word gets its own command bars, whose ExecutedMso lists the built-in commands the
            // tests run.
            Word = new Word.Application { Build = "16.0.17928.20114", CommandBars = new CommandBars(), LanguageSettings = new LanguageSettings() };
            Document = Word.Documents.Add();
            // The fill runs before the add-in loads, so the add-in starts on the test's content
            // and selection.
            fill?.Invoke(Document);
            _addIn.Load(Word);
            // The ribbon is the object the add-in returns when asked for IRibbonExtensibility.
            _ribbon = _addIn.RequestService(typeof(IRibbonExtensibility).GUID);
            _xml = XElement.Parse(((IRibbonExtensibility)_ribbon).GetCustomUI("Microsoft.Word.Document"));
            // The onLoad callback gets its ribbon UI before any click.
            Call((string)_xml.Attribute("onLoad"), new RibbonUi());
            Word.ActiveWindow.Activate();
            // Notifications shown while starting are counted here and left out of Notifications.
            _startupNotifications = AllNotifications.Count;
        }

        public Word.Application Word { get; }

        public Word.Document Document { get; }

        public IPuServiceProvider Services => ((PuOfficeApplication)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider;

        /// <summary>
        /// The notifications shown since the add-in started (the startup notification, shown at random, left out).
        /// </summary>
        public IReadOnlyList<NotificationImpl> Notifications => AllNotifications.Skip(_startupNotifications).ToList();

        private IReadOnlyList<NotificationImpl> AllNotifications => ((NotificationManager)Get<INotificationManager>()).Notifications;

        public T Get<T>() where T : class => Services.GetService<T>();

        /// <summary>
        /// Clicks a control of the ribbon XML: a button, a toggle button (pressed) or a gallery (its first item); as in Word,
        /// a control gets no click unless it and every element that holds it are visible through their getVisible callback.
        /// </summary>
        public void Click(string id)
        {
            // The id has to appear exactly once in the ribbon XML, or Single throws.
            var element = _xml.Descendants().Single(e => (string)e.Attribute("id") == id);
            var control = new RibbonControl(id, Word.ActiveWindow);
            // An element with no getVisible counts as visible. Every ancestor up to the root has
            // to be visible too.
            if (!element.AncestorsAndSelf().All(e => e.Attribute("getVisible") == null
                || (bool)Call((string)e.Attribute("getVisible"), new RibbonControl((string)e.Attribute("id"), Word.ActiveWindow))))
            {
                // A hidden control is skipped silently, so the test sees no callback and no error.
                return;
            }

            var callback = (string)element.Attribute("onAction");
            switch (element.Name.LocalName)
            {
                case "toggleButton":
                    Call(callback, control, true);
                    break;
                case "gallery":
                    // The gallery gets its first item's id and index 0.
                    Call(callback, control, (string)element.Elements().First().Attribute("id"), 0);
                    break;
                default:
                    Call(callback, control);
                    break;
            }
        }

        /// <summary>
        /// Checks that the last notification is the upgrade offer that a premium job gives without a licence.
        /// </summary>
        public void AssertUpgradeOffered()
        {
            Assert.IsType<FreeVersionNotification>(Notifications.Last());
        }

        public void Dispose()
        {
            // Unloading lets the next test load the add-in afresh, since its state lives in
            // singletons.
            _addIn.Unload();
        }

        private object Call(string callback, params object[] arguments)
        {
            // The callback is found by name, so it has to be public and not overloaded. A missing
            // name makes the call throw a NullReferenceException.
            return _ribbon.GetType().GetMethod(callback).Invoke(_ribbon, arguments);
        }
    }

    /// <summary>
    /// The tests that start the Word add-in: one at a time and apart from the other tests, since the add-ins keep their
    /// state in singletons (the Office application, the licence, the server).
    /// </summary>
    [CollectionDefinition("Word add-in", DisableParallelization = true)]
    public sealed class WordAddInCollection
    {
    }
}
