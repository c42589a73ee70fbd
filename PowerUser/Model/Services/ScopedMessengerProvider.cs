namespace PowerUser.Model.Services
{
    /// <summary>
    /// Gives the messenger of the active document from the scoped services of the add-in.
    /// </summary>
    public sealed class ScopedMessengerProvider : IScopedMessengerProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScopedMessengerProvider"/> class.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in (one messenger per document).</param>
        public ScopedMessengerProvider(IPuServiceProvider serviceProvider)
        {
        }
    }
}
