using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools;
using CalreNix.Model.AddIn;

namespace CalreNix
{
    /// <summary>
    /// The Word add-in as Office loads it: makes the Power-user Word add-in and sets it going.
    /// </summary>
    public class ThisAddIn : AddInBase
    {
        private PuWordAddIn _addIn;

        /// <summary>
        /// Reads the Word application and starts the Power-user add-in in it; the add-in follows Office's startup and shutdown.
        /// </summary>
        protected override void Initialize()
        {
            var application = GetHostItem<Application>(typeof(Application), "Application");
            _addIn = new PuWordAddIn();
            _addIn.BeginInit(application);
            Startup += (sender, e) => _addIn.AddInStartup(CustomTaskPanes, application);
            Shutdown += (sender, e) => _addIn.Dispose();
        }

        /// <summary>
        /// Gives Office the ribbon of the add-in (its XML and its callbacks).
        /// </summary>
        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return _addIn.CustomUi;
        }
    }
}
