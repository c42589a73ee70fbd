namespace PowerUser.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// The colour filter of the Freepik image search.
    /// </summary>
    public enum FreepikImageColorType
    {
        /// <summary>
        /// Any colour.
        /// </summary>
        All,

        /// <summary>
        /// No colour filter chosen.
        /// </summary>
        None
    }
}
