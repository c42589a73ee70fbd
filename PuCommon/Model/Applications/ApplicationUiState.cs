namespace PuCommon.Model.Applications
{
    /// <summary>
    /// The states of the user interface of the Office application that hosts Power-user.
    /// </summary>
    public enum ApplicationUiState
    {
        /// <summary>
        /// The application is starting: its user interface is not ready to show anything yet.
        /// </summary>
        WaitingInitialization,

        /// <summary>
        /// The application's user interface is ready.
        /// </summary>
        Normal
    }
}
