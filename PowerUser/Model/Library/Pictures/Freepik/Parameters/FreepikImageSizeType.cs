namespace PowerUser.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// The size of the Freepik images inserted.
    /// </summary>
    public enum FreepikImageSizeType
    {
        /// <summary>
        /// Small images.
        /// </summary>
        Small,

        /// <summary>
        /// Medium images.
        /// </summary>
        Medium
    }
}
