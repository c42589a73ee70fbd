using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using ZalbeVik.Model.AddIn;

namespace ZalbeVik
{
    /// <summary>
    /// The Excel add-in as Office loads it: makes the Power-user Excel add-in and sets it going.
    /// </summary>
    public class ThisAddIn : AddInBase
    {
        private PuExcelAddin _addIn;

        /// <summary>
        /// Reads the Excel application and starts the Power-user add-in in it; the add-in follows Office's startup and shutdown.
        /// </summary>
        protected override void Initialize()
        {
            var application = GetHostItem<Application>(typeof(Application), "Application");
            _addIn = new PuExcelAddin();
            _addIn.BeginInit(application);
            Startup += (sender, e) => _addIn.AddInStartup(CustomTaskPanes);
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
