using PowerUser.Model.Inserter;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PowerUser.ViewModels.Library.Pictures.Unsplash;
using PowerUser.ViewModels.Library;
using System.Diagnostics.CodeAnalysis;
using PowerUser.Model.Library;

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
