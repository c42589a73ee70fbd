namespace PowerUser.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// The lighting filter of the Freepik image search.
    /// </summary>
    public enum FreepikImageLightningType
    {
        /// <summary>
        /// Any lighting.
        /// </summary>
        All,

        /// <summary>
        /// No lighting filter chosen.
        /// </summary>
        None
    }
}
