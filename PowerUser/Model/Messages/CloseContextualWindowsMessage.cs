namespace PowerUser.Model.Messages
{
    /// <summary>
    /// Sent (on the default messenger) when the open contextual windows must close: the sheet, the selection or the document changed.
    /// </summary>
    public sealed class CloseContextualWindowsMessage
    {
    }
}
