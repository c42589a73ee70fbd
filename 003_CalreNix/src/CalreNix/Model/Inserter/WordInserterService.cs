/*
 * Creates its Word inserter once, through the factory, at construction, and exposes it as
 * OfficeInserter to the shared base service. OpenTemplate is implemented explicitly, so it is
 * reachable only through IWordInserterService, and it forwards to that inserter.
 */
using PowerUser.Model.Inserter;
using PowerUser.Model.Services;
using PowerUser.ViewModels.Library;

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
