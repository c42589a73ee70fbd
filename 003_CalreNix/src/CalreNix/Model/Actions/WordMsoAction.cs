/*
 * Word built-in command action that takes its command bars from the active document, or from the
 * application when the document gives none.
 */
using Microsoft.Office.Core;
using PowerUser.Model.Actions;
using PowerUser.Model.Services;
using PuCommon.Model.Actions;
using SelveRel.Word;

namespace CalreNix.Model.Actions
{
    class WordMsoAction : MsoAction
    {
        private readonly IPuServiceProvider _serviceProvider;

        public WordMsoAction(string msoId, PuKeys puKeys, PuKeys defaultKeys, IPuServiceProvider serviceProvider, bool isKeysEditable = true) 
            : base(msoId, puKeys, defaultKeys, isKeysEditable)
        {
            _serviceProvider = serviceProvider;
        }

        protected override CommandBars GetCommandBars()
        {
            var application = _serviceProvider.GetService<IWordApplicationProvider>().Application_Word;
            // When ActiveDocument or its CommandBars is null, the application's CommandBars is
            // used instead.
            return application.ActiveDocument?.CommandBars ?? application.CommandBars;
        }
    }
}
