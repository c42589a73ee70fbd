namespace PuCommon.Model.Pattern
{
    /// <summary>
    /// The kinds of <see cref="Error"/>.
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// What was asked for does not exist.
        /// </summary>
        NotFound,

        /// <summary>
        /// A COM call (to Office) failed.
        /// </summary>
        ComException,

        /// <summary>
        /// Any other exception.
        /// </summary>
        Exception,

        /// <summary>
        /// The file of the user settings is not valid XML of user settings.
        /// </summary>
        UserSettingsXmlInvalid
    }
}
