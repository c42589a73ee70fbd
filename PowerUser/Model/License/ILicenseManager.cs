namespace PowerUser.Model.License
{
    /// <summary>
    /// Tells whether Power-user runs with a valid licence (premium features) or as the free version.
    /// </summary>
    public interface ILicenseManager
    {
        /// <summary>
        /// Gets a value indicating whether the licence is valid.
        /// </summary>
        bool IsValidLicense { get; }
    }
}
