using PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls;
using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon
{
    /// <summary>
    /// Base of the creators of the ribbon part of the custom UI: it takes the controls from the ribbon controls builder
    /// and builds the groups every add-in shares.
    /// </summary>
    public abstract class RibbonCreator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonCreator"/> class.
        /// </summary>
        /// <param name="ribbonConstants">The controls of the ribbon.</param>
        protected RibbonCreator(CustomUiControlsBuilder ribbonConstants)
        {
            RibbonConstants = ribbonConstants;
        }

        /// <summary>
        /// Gets the controls of the ribbon.
        /// </summary>
        protected CustomUiControlsBuilder RibbonConstants { get; }

        /// <summary>
        /// Gets a control by its id, as the given type.
        /// </summary>
        /// <typeparam name="T">The type of the control.</typeparam>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        protected T GetControlBase<T>(string id) where T : ControlBase
        {
            return RibbonConstants.GetControlBase<T>(id);
        }

        /// <summary>
        /// Gets a control by its id.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        protected ControlBase GetControlBase(string id)
        {
            return RibbonConstants.GetControlBase(id);
        }

        /// <summary>
        /// Creates the group shown in the free version: the licence key input and the offers.
        /// </summary>
        /// <returns>The group.</returns>
        protected IControlContainer CreateGroupRenewLicense()
        {
            var groupRenewLicense = GetControlBase<RibbonGroup>("FREE_VERSION_groupRenewLicense");
            groupRenewLicense.AddChild(GetControlBase("FREE_VERSION_btnInsertLicenseKey"));
            groupRenewLicense.AddChild(GetControlBase("btnOurOffers"));
            return groupRenewLicense;
        }
    }
}
