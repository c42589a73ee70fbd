namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// The help pages of the Excel add-in's actions.
    /// </summary>
    internal static class ExcelHelpLinksHelper
    {
        /// <summary>
        /// The help page of an action; empty when the action has no page of its own (as in the Word add-in).
        /// </summary>
        public static string GetHelpLink(string actionId)
        {
            return string.Empty;
        }
    }
}
