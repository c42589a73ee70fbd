namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// When the add-in runs its startup work.
    /// </summary>
    public enum ThirdPartyInitializationMode
    {
        /// <summary>
        /// As soon as the awaited elements are ready.
        /// </summary>
        Default,

        /// <summary>
        /// Once the Office user interface is available (first window or selection event), besides the awaited elements.
        /// </summary>
        AfterUiAvailable
    }
}
