/*
 * Wraps a Word inserter and passes both the inserter and the check to OfficeInserterProxy, which
 * serves the shared inserter members. The Word-only OpenTemplate runs CheckTemplates with the
 * extension flag first and only then forwards the call to the wrapped inserter.
 */
using PowerUser.Model.Inserter;
using System.Diagnostics.CodeAnalysis;

namespace CalreNix.Model.Inserter
{
    [SuppressMessage("ReSharper", "ParameterOnlyUsedForPreconditionCheck.Global")]
    internal class WordLibraryInserterProxy : OfficeInserterProxy, IWordInserter
    {
        private readonly IWordInserter _wordInserter;
        private readonly LibraryInserterIpCheck _ipCheck;

        public WordLibraryInserterProxy(IWordInserter inserter, LibraryInserterIpCheck ipCheck) : base(inserter, ipCheck)
        {
            _wordInserter = inserter;
            _ipCheck = ipCheck;
        }

        void IWordInserter.OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            _ipCheck.CheckTemplates(isZaltaVanExtension);
            _wordInserter.OpenTemplate(templateFilePath, isZaltaVanExtension);
        }
    }
}
