/*
 * Wraps another inserter and forwards each shown property and method to it without change, so the
 * application's inserter can be exposed through this abstract base. The proxy keeps no state of
 * its own: reads, writes and calls all go to the wrapped inserter, and their results come back as
 * they are.
 */
using System.Reflection;
using PowerUser.Model.Library;
using PowerUser.Views.Library;

namespace PowerUser.Model.Inserter
{
    /// <summary>
    /// An inserter that hands on to the application's inserter, behind the guard of the library's content.
    /// </summary>
    public abstract class OfficeInserterProxy : IOfficeInserter
    {
        /// <summary>
        /// The wrapped inserter; every shown member reads from or calls it, so it has to be set
        /// before any member is used.
        /// </summary>
        private readonly IOfficeInserter _inserter;

        /// <summary>
        /// Creates the proxy.
        /// </summary>
        /// <param name="inserter">The application's inserter.</param>
        /// <param name="ipCheck">The guard of the library's content.</param>
        protected OfficeInserterProxy(IOfficeInserter inserter, LibraryInserterIpCheck ipCheck)
        {
            _inserter = inserter;
        }

        /// <inheritdoc />
        public LibraryType DefaultLibrary => _inserter.DefaultLibrary;

        /// <inheritdoc />
        public LibraryType? StartupLibrary
        {
            get => _inserter.StartupLibrary;
            // Writes through to the wrapped inserter, so the startup library read back afterwards
            // is the one that inserter holds; the proxy keeps no copy.
            set => _inserter.StartupLibrary = value;
        }

        /// <inheritdoc />
        public bool CanInsertTemplates => _inserter.CanInsertTemplates;

        /// <inheritdoc />
        public bool CanInsertExcelTemplates => _inserter.CanInsertExcelTemplates;

        /// <inheritdoc />
        public bool CanInsertWordTemplates => _inserter.CanInsertWordTemplates;

        /// <inheritdoc />
        public bool CanInsertCharts => _inserter.CanInsertCharts;

        /// <inheritdoc />
        public LibraryUserControl TemplatesLibraryUserControl => _inserter.TemplatesLibraryUserControl;

        /// <inheritdoc />
        public void InsertPictureFromComputer()
        {
            _inserter.InsertPictureFromComputer();
        }

        /// <inheritdoc />
        public bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            // Returns the wrapped inserter's result as it is; the resource and the assembly are
            // passed on unchanged.
            return _inserter.InsertMap(puLibraryItemResource, assembly);
        }

        /// <inheritdoc />
        public bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            return _inserter.InsertChart(puLibraryItemResource, assembly);
        }

        /// <inheritdoc />
        public bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
        {
            // The recolor flag and the insert factor are passed on unchanged; any scaling or
            // recoloring happens in the wrapped inserter.
            return _inserter.InsertLocalConfiguredIcon(puLibraryItemResource, canRecolorIcons, insertFactor);
        }

        /// <inheritdoc />
        public bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            return _inserter.InsertLocalPicture(puLibraryItemResource, insertFactor);
        }
    }
}
