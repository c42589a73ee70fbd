namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Creates the provider of the default keyboard shortcuts of Office's own commands, for the language of Office.
    /// </summary>
    public interface IMsoKeysProviderFactory
    {
        /// <summary>
        /// Creates the provider for the language of Office's user interface.
        /// </summary>
        /// <returns>The provider.</returns>
        KeysProvider CreateMsoKeysProvider();
    }
}
