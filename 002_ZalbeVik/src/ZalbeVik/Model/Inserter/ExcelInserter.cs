/*
 * Builds and exposes the inserter that places library content into Excel. The factory creates a
 * PuExcelInserter, which uses an inserter that copies charts from a workbook opened in Excel, and
 * pairs it with a LibraryInserterIpCheck inside a proxy. The service asks the factory once, in its
 * constructor, and keeps the result for its whole life. Opening a template goes service → proxy,
 * where the check runs, → inner inserter.
 */
using PowerUser.Model.Inserter;
using PowerUser.Model.Services;
using PowerUser.ViewModels.Library;
using ZalbeVik.Model.Library.Charts.Contextual;
using SelveRel.Excel;

namespace ZalbeVik.Model.Inserter
{
    internal class ExcelInserterFactory : IExcelInserterFactory
    {
        public IExcelInserter Create(IPuServiceProvider serviceProvider)
        {
            PuExcelInserter excelInserter = new PuExcelInserter(serviceProvider, new OpenedWorkbookUsingAsposeChartInserter(serviceProvider.GetService<IExcelApplicationProvider>()));
            // The same check instance is handed to the proxy below, which passes it to its base
            // class along with the inner inserter.
            LibraryInserterIpCheck libraryInserterIpCheck = new LibraryInserterIpCheck(serviceProvider.GetService<PowerUser.Model.Office.IPuOfficeApplication>(), 50, 150, 15, 15);
            
            return new ExcelLibraryInserterProxy(excelInserter, libraryInserterIpCheck);
        }
    }

    internal class ExcelInserterService : OfficeInserterService, IExcelInserterService
    {
        private readonly IExcelInserter _excelInserter;

        public ExcelInserterService(IPuServiceProvider serviceProvider, IExcelInserterFactory inserterFactory)
        {
            // Created once here, so every later call on this service uses the same proxy.
            _excelInserter = inserterFactory.Create(serviceProvider);
        }

        public override IOfficeInserter OfficeInserter => _excelInserter;

        public void OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            _excelInserter.OpenTemplate(templateFilePath, isZaltaVanExtension);
        }
    }

    internal class ExcelLibraryInserterProxy : OfficeInserterProxy, IExcelInserter
    {
        private readonly PuExcelInserter _excelInserter;
        private readonly LibraryInserterIpCheck _ipCheck;

        public ExcelLibraryInserterProxy(PuExcelInserter inserter, LibraryInserterIpCheck ipCheck) : base(inserter, ipCheck)
        {
            _excelInserter = inserter;
            _ipCheck = ipCheck;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reached only through an
        /// IExcelInserter reference, as ExcelInserterService holds it.
        /// </summary>
        void IExcelInserter.OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            // The check runs first, so the template is opened only once CheckTemplates has
            // returned.
            _ipCheck.CheckTemplates(isZaltaVanExtension);
            _excelInserter.OpenTemplate(templateFilePath, isZaltaVanExtension);
        }
    }
}
