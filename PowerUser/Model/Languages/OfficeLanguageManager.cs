using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.Languages
{
    /// <summary>
    /// The base of the language managers of the add-ins: the application updates its settings when the language changed.
    /// </summary>
    public abstract class OfficeLanguageManager : IOfficeLanguageManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeLanguageManager"/> class.
        /// </summary>
        /// <param name="messenger">The messenger the views listen to.</param>
        /// <param name="customUiUpdater">The updater of the custom UI.</param>
        protected OfficeLanguageManager(IMessenger messenger, ICustomUiUpdater customUiUpdater)
        {
        }

        /// <summary>
        /// What the application does when the language changed (its settings depend on the language).
        /// </summary>
        /// <param name="languageCode">The new language.</param>
        protected abstract void TriggerLanguageCodeChange(string languageCode);
    }
}
