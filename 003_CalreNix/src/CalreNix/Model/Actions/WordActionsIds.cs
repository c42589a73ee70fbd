/*
 * Action ids for the Word-only actions that WordOfficeActionKeyboardMapping registers.
 */
namespace CalreNix.Model.Actions
{
    class WordActionsIds
    {
        public const string OPEN_WORD_SHORTCUTS = "help.shortcuts";
        public const string SEND_DOCUMENT_BY_EMAIL = "document.send";
    }
}
