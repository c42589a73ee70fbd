namespace PowerUser.Model.Office
{
    /// <summary>
    /// The versions of Office, valued by their major version number so that they compare in release order.
    /// </summary>
    public enum PuOfficeApplicationVersion
    {
        /// <summary>
        /// A version that could not be read.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Office 2010 (14.0).
        /// </summary>
        Office2010 = 14,

        /// <summary>
        /// Office 2016 and later (16.0: 2016, 2019, 2021, 365).
        /// </summary>
        Office2016 = 16
    }
}
