namespace PowerUser.Model.FeatureUsages
{
    /// <summary>
    /// The keys under which an application counts the usages of the features common to all applications.
    /// </summary>
    public interface IFeatureUsageKeys
    {
        /// <summary>
        /// Gets the key of a Power-user keyboard shortcut pressed.
        /// </summary>
        string KeyboardShortcutPressed { get; }
    }
}
