using Microsoft.Office.Core;
using PowerUser.Model.Actions;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using SelveRel.Excel;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// An Excel built-in command (idMso) run as a Power-user action with its keyboard shortcut.
    /// </summary>
    internal class ExcelMsoAction : MsoAction
    {
        private readonly IPuServiceProvider _serviceProvider;

        /// <summary>
        /// Makes the action of an Excel command.
        /// </summary>
        public ExcelMsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, IPuServiceProvider serviceProvider, bool isKeysEditable = true)
            : base(msoId, puKeys, defaultKeys, isKeysEditable)
        {
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// The command bars of the active workbook (of Excel when no workbook is open).
        /// </summary>
        protected override CommandBars GetCommandBars()
        {
            var application = _serviceProvider.GetService<IExcelApplicationProvider>().Application_Excel;
            return application.ActiveWorkbook?.CommandBars ?? application.CommandBars;
        }
    }
}
