/*
 * Help-link lookup for action ids; every id yields string.Empty.
 */
namespace CalreNix.Model.Actions
{
    static class WordHelpLinksHelper
    {
        public static string GetHelpLink(string actionId)
        {
            return string.Empty;
        }
    }
}
