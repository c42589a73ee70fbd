/*
 * Builds the inserter the Word service uses: a PuWordInserter wrapped in a
 * WordLibraryInserterProxy, together with a LibraryInserterIpCheck built from the Office
 * application and fixed numeric arguments.
 */
using PowerUser.Model.Services;

namespace CalreNix.Model.Inserter
{
    internal class WordInserterFactory : IWordInserterFactory
    {
        public IWordInserter Create(IPuServiceProvider serviceProvider)
        {
            var inserter = new PuWordInserter(serviceProvider);
            var inserterIpCheck = new PowerUser.Model.Inserter.LibraryInserterIpCheck(
                serviceProvider.GetService<PowerUser.Model.Office.IPuOfficeApplication>(), 50, 150, 15, 15);
            return new WordLibraryInserterProxy(inserter, inserterIpCheck);
        }
    }
}
