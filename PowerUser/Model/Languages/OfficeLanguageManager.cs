using System.Globalization;
using System.Threading;
using ElroFen.Properties;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Messages;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Languages
{
    /// <summary>
    /// The base of the language managers of the add-ins: sets the culture of the texts, lets the application update its
    /// settings, refreshes the ribbon and tells the views.
    /// </summary>
    public abstract class OfficeLanguageManager : IOfficeLanguageManager
    {
        private readonly IMessenger _messenger;
        private readonly ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeLanguageManager"/> class.
        /// </summary>
        /// <param name="messenger">The messenger the views listen to.</param>
        /// <param name="customUiUpdater">The updater of the custom UI.</param>
        protected OfficeLanguageManager(IMessenger messenger, ICustomUiUpdater customUiUpdater)
        {
            _messenger = messenger;
            _customUiUpdater = customUiUpdater;
        }

        /// <summary>
        /// What the application does when the language changed (its settings depend on the language).
        /// </summary>
        /// <param name="languageCode">The new language.</param>
        protected abstract void TriggerLanguageCodeChange(string languageCode);
    }
}
