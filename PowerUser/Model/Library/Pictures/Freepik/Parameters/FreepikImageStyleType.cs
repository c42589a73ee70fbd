namespace PowerUser.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// The style filter of the Freepik image search.
    /// </summary>
    public enum FreepikImageStyleType
    {
        /// <summary>
        /// Any style.
        /// </summary>
        All
    }
}
