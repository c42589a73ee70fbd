namespace PowerUser.Model.FeatureUsages
{
    /// <summary>
    /// The keys under which an application counts the usages of the features common to all applications.
    /// </summary>
    public interface IFeatureUsageKeys
    {
        /// <summary>
        /// Gets the key of the activation of a document from the tab explorer.
        /// </summary>
        string TabExplorerActivate { get; }

        /// <summary>
        /// Gets the key of the opening of the folder of a document from the tab explorer.
        /// </summary>
        string TabExplorerOpenFileDirectory { get; }

        /// <summary>
        /// Gets the key of the renaming of a document from the tab explorer.
        /// </summary>
        string TabExplorerRename { get; }

        /// <summary>
        /// Gets the key of a Power-user keyboard shortcut pressed.
        /// </summary>
        string KeyboardShortcutPressed { get; }
    }
}
