using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PowerUser.Model.FeatureUsages;
using PuCommon.Model.Applications;
using SelveRel.Office;

namespace PowerUser.Model.Office
{
    /// <summary>
    /// The Office application an add-in runs in, as Power-user sees it (its window state is what dialogs and notifications place themselves by).
    /// </summary>
    public interface IPuOfficeApplication : IApplicationWindowState
    {
        /// <summary>
        /// Gets which Office application this is.
        /// </summary>
        OfficeApplication OfficeApplication { get; }

        /// <summary>
        /// Gets the version of the application, as Office writes it (e.g. 16.0).
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the version of Office, read from <see cref="Version"/>.
        /// </summary>
        PuOfficeApplicationVersion OfficeVersion { get; }

        /// <summary>
        /// Gets the keys under which the feature usages of the application are counted.
        /// </summary>
        IFeatureUsageKeys FeatureUsageKeys { get; }

        /// <summary>
        /// Gets the language of the Office user interface.
        /// </summary>
        MsoLanguageID ActiveLanguageId { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the active document is shown in protected view (the Office events keep it).
        /// </summary>
        bool IsProtected { get; set; }

        /// <summary>
        /// Gets a value indicating whether the active document is shown in protected view or in a slide show.
        /// </summary>
        bool IsProtectedOrInSlideShow { get; }

        /// <summary>
        /// Gets a value indicating whether the ribbon controls may be enabled.
        /// </summary>
        bool CanRibbonBeEnabled { get; }

        /// <summary>
        /// Gets or sets the custom task panes of the add-in.
        /// </summary>
        CustomTaskPaneCollection CustomTaskPanes { get; set; }
    }
}
