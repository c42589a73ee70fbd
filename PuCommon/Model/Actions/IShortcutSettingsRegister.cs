namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Keeps the keyboard shortcuts of the actions: the ones the user set and the ones the company shares.
    /// </summary>
    public interface IShortcutSettingsRegister
    {
        /// <summary>
        /// The shortcut an action has when the user did not set one: the one the company shares for it.
        /// </summary>
        /// <param name="actionId">The identifier of the action.</param>
        /// <returns>The keys; null when the company shares none.</returns>
        PuKeys GetDefaultKeys(string actionId);
    }
}
