using PowerUser.Model.License;
using PowerUser.Model.Office;

namespace PowerUser.Model.CustomUI
{
    /// <summary>
    /// Tells whether the Power-user tab is brought to the front when Office loads the ribbon: when its controls can be
    /// used, that is with a valid licence and an application whose ribbon can be enabled.
    /// </summary>
    public class RibbonTabActivatable
    {
        /// <summary>
        /// The licence manager.
        /// </summary>
        private readonly ILicenseManager _licenseManager;

        /// <summary>
        /// The Office application.
        /// </summary>
        private readonly IPuOfficeApplication _application;

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonTabActivatable"/> class.
        /// </summary>
        /// <param name="licenseManager">The licence manager.</param>
        /// <param name="application">The Office application.</param>
        public RibbonTabActivatable(ILicenseManager licenseManager, IPuOfficeApplication application)
        {
            _licenseManager = licenseManager;
            _application = application;
        }

        /// <summary>
        /// Gets a value indicating whether the Power-user tab is to be activated.
        /// </summary>
        public bool CanActivate => _licenseManager.IsValidLicense && _application.CanRibbonBeEnabled;
    }
}
