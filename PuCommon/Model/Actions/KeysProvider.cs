namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Gives the default keyboard shortcuts of actions. The base gives the shortcuts the company shares; a provider
    /// for a kind of action adds the built-in ones.
    /// </summary>
    public abstract class KeysProvider
    {
        /// <summary>
        /// Creates a provider.
        /// </summary>
        /// <param name="shortcutSettingsRegister">The shortcuts set by the user and shared by the company.</param>
        protected KeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
        {
            ShortcutSettingsRegister = shortcutSettingsRegister;
        }

        /// <summary>
        /// The shortcuts set by the user and shared by the company.
        /// </summary>
        protected IShortcutSettingsRegister ShortcutSettingsRegister { get; }

        /// <summary>
        /// The default shortcut of an action.
        /// </summary>
        /// <param name="actionId">The identifier of the action.</param>
        /// <returns>The keys; null when the action has no default shortcut.</returns>
        public virtual PuKeys GetDefaultKeys(string actionId)
        {
            return ShortcutSettingsRegister?.GetDefaultKeys(actionId);
        }
    }
}
