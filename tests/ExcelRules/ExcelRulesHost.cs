/*
 * Builds an Excel application with one new workbook and wires the add-in's service provider to it.
 * Tests can then pull services by interface and inspect the sheet and the notifications shown. The
 * constructor also stores the resolved office application in the process-wide OfficeGlobals, so
 * each new host replaces the one stored by the previous host.
 */
using System.Linq;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.AddIn;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.Model.Notifications;
using SelveRel.Office.Factories;
using ZalbeVik.Model.Services;

namespace Tests.ExcelRules
{
    /// <summary>
    /// A stand-in Excel with a workbook, joined to the add-in's services the way PuExcelAddin.BeginInit joins them.
    /// </summary>
    internal sealed class ExcelRulesHost
    {
        public ExcelRulesHost()
        {
            var application = new Application();
            Sheet = (Worksheet)application.Workbooks.Add().ActiveSheet;
            UiUpdater = new CustomUi().CustomUiUpdater;
            Services = new ExcelServicesProviderManager(new ScopeIdentifierByActiveWorkbookFullName(),
                OfficeApplicationHandlerFactory.CreateApplicationExcel(application), UiUpdater, new OfficeSynchronization());
            // Runs only after Services is set, since Get reads it, and the global it writes is
            // shared by the whole process.
            OfficeGlobals.Instance.PuOfficeApplication = Get<IPuOfficeApplication>();
        }

        public Worksheet Sheet { get; }

        public ICustomUiUpdater UiUpdater { get; }

        private IPuServiceProvider Services { get; }

        /// <summary>
        /// The texts of the notifications shown so far.
        /// </summary>
        public string[] Notifications => ((NotificationManager)Get<INotificationManager>()).Notifications.Select(n => n.Text).ToArray();

        public T Get<T>() where T : class
        {
            return Services.GetService<T>();
        }
    }
}
