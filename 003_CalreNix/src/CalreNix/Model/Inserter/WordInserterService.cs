using ZaltaVan.Model.Inserter;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Library;

namespace CalreNix.Model.Inserter
{
    public class WordInserterService : OfficeInserterService, IWordInserterService
    {
        private readonly IWordInserter _wordInserter;

        public WordInserterService(IPuServiceProvider serviceProvider, IWordInserterFactory inserterFactory)
        {
            _wordInserter = inserterFactory.Create(serviceProvider);
        }

        public override IOfficeInserter OfficeInserter => _wordInserter;

        void IWordInserterService.OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            _wordInserter.OpenTemplate(templateFilePath, isZaltaVanExtension);
        }
    }
}
