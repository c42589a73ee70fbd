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

        /// <summary>
        /// Sets the shortcut the user gives an action and keeps it; the actions that had the same keys lose them.
        /// </summary>
        /// <param name="actionId">The identifier of the action.</param>
        /// <param name="keys">The keys; null to remove the action's shortcut.</param>
        void SetKeys(string actionId, PuKeys keys);
    }
}
