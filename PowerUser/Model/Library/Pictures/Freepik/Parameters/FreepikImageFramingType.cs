namespace PowerUser.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// The framing filter of the Freepik image search.
    /// </summary>
    public enum FreepikImageFramingType
    {
        /// <summary>
        /// Any framing.
        /// </summary>
        All,

        /// <summary>
        /// No framing filter chosen.
        /// </summary>
        None
    }
}
