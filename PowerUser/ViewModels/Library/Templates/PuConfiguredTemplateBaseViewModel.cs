using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.ViewModels.Images;
using PuCommon.Model.Notifications;

namespace PowerUser.ViewModels.Library.Templates
{
    /// <summary>
    /// A library of templates configured by the user, as a tile of the "configure libraries" list: the user renames or
    /// removes it; the change is kept in the user settings and told to the library view.
    /// </summary>
    public abstract class PuConfiguredTemplateBaseViewModel : PuImageBaseViewModel
    {
        private const int TILE_WIDTH = 320;
        private const int TILE_HEIGHT = 160;

        private readonly EventHandler<PuConfiguredTemplateBaseViewModel> _onConfiguredTemplatesUpdate;
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// Creates the tile of a configured library.
        /// </summary>
        /// <param name="configuredTemplates">The configured library.</param>
        /// <param name="onConfiguredTemplatesUpdate">Called with the kind of change (as sender) when the library changes.</param>
        /// <param name="notificationManager">The notification manager.</param>
        protected PuConfiguredTemplateBaseViewModel(CategorizedTemplates configuredTemplates,
                                                    EventHandler<PuConfiguredTemplateBaseViewModel> onConfiguredTemplatesUpdate,
                                                    INotificationManager notificationManager)
            : base(new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, configuredTemplates.FilePath, null,
                configuredTemplates.Name, null, null, null, null, null, null, Path.GetExtension(configuredTemplates.FilePath)),
                TILE_WIDTH, TILE_HEIGHT)
        {
            ConfiguredTemplates = configuredTemplates;
            _onConfiguredTemplatesUpdate = onConfiguredTemplatesUpdate;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Gets the configured library.
        /// </summary>
        public CategorizedTemplates ConfiguredTemplates { get; }

        /// <summary>
        /// Gets or sets the name of the library; a new name is kept.
        /// </summary>
        public string Name
        {
            get => ConfiguredTemplates.Name;
            set
            {
                if (string.IsNullOrWhiteSpace(value) || value == ConfiguredTemplates.Name)
                {
                    return;
                }

                Update(libraries => libraries.Where(l => l.FilePath == ConfiguredTemplates.FilePath).ToList().ForEach(l => l.Name = value));
                ConfiguredTemplates.Name = value;
                PuLibraryItemResource.UpdateDescription(value);
                RaisePropertyChangedMvvmLight(nameof(Name));
                _onConfiguredTemplatesUpdate?.Invoke(ConfiguredLibraryUpdateMode.Rename, this);
            }
        }

        /// <summary>
        /// Gets or sets the configured libraries kept in the user settings.
        /// </summary>
        protected abstract List<CategorizedTemplates> ConfiguredTemplatesLibraries { get; set; }

        private void Update(Action<List<CategorizedTemplates>> change)
        {
            try
            {
                var libraries = ConfiguredTemplatesLibraries ?? new List<CategorizedTemplates>();
                change(libraries);
                ConfiguredTemplatesLibraries = libraries;
            }
            catch (Exception exception)
            {
                _notificationManager?.AddErrorNotification(exception, true);
            }
        }
    }
}
