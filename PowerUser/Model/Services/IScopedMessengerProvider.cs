using GalaSoft.MvvmLight.Messaging;

namespace PowerUser.Model.Services
{
    /// <summary>
    /// Gives the messenger of the active document: messages stay within the document they concern.
    /// </summary>
    public interface IScopedMessengerProvider
    {
        /// <summary>
        /// Gets the messenger of the active document.
        /// </summary>
        /// <returns>The messenger.</returns>
        IMessenger GetMessenger();
    }
}
