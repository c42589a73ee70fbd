namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// Tells the add-in when the Office user interface is available (Office raised its first window or selection event).
    /// </summary>
    public interface IOfficeSynchronization
    {
        /// <summary>
        /// Gets a value indicating whether the Office user interface is available.
        /// </summary>
        bool IsOfficeInitialized { get; }

        /// <summary>
        /// Marks the Office user interface as available (only the first call has an effect).
        /// </summary>
        void SetOfficeInitialized();
    }
}
