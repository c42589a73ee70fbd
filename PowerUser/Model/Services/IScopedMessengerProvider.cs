namespace PowerUser.Model.Services
{
    /// <summary>
    /// Gives the messenger of the active document: messages stay within the document they concern.
    /// </summary>
    public interface IScopedMessengerProvider
    {
    }
}
