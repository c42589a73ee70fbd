using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.License;
using PowerUser.Model.Office;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Office;

namespace PowerUser.Model.Library.Maps
{
    /// <summary>
    /// The base of the map helpers of the add-ins whose maps keep their data themselves (not in a sheet): the data is edited
    /// in a workbook made for it, removed when the document closes.
    /// </summary>
    public abstract class MapHelperEditableWithExcel : PuMapHelper
    {
        private readonly ITaskPaneManagerService _taskPaneManagerService;
        private string _mapWorkbookPath;

        /// <summary>
        /// Creates the helper.
        /// </summary>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        /// <param name="colorProvider">The colour picker of the application.</param>
        /// <param name="colorManager">The colour manager of the application.</param>
        /// <param name="installationService">The installation service.</param>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="emailService">The email service.</param>
        /// <param name="emailActions">The email actions.</param>
        /// <param name="taskPaneManagerService">The service that shows the task panes.</param>
        protected MapHelperEditableWithExcel(ICustomUiUpdater customUiUpdater, IOfficeColorProvider colorProvider, IOfficeColorManager colorManager,
                                             IInstallationService installationService, IVersionManager versionManager,
                                             INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions,
                                             ITaskPaneManagerService taskPaneManagerService)
            : base(customUiUpdater, colorProvider, colorManager, installationService, versionManager, notificationManager, emailService, emailActions)
        {
            _taskPaneManagerService = taskPaneManagerService;
        }

        /// <summary>
        /// Shows the maps task pane (a premium feature).
        /// </summary>
        protected void EditMapDesign()
        {
            if (LicenseManager.Instance.IsValidLicense)
            {
                _taskPaneManagerService.ShowTaskPane(TaskPaneEnum.Maps);
            }
            else
            {
                NotificationManager.AddNotification(new FreeVersionNotification(ElroFen.Properties.Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE), true);
            }
        }

        /// <summary>
        /// Writes the areas of a map and their values to a workbook and opens it.
        /// </summary>
        /// <param name="mapShape">The map.</param>
        /// <param name="mapSettings">The look of the map.</param>
        protected void EditMapData(IOfficeShape mapShape, MapSettings mapSettings)
        {
            try
            {
                CleanMapWorkbook();
                _mapWorkbookPath = TempFileHelper.GetTempFile(".csv");

                var data = new StringBuilder();
                data.AppendLine("Area;Value");
                foreach (var area in GetAreaDictionary(mapShape).Values.OrderBy(a => a.Name))
                {
                    data.AppendLine(area.Name + ";" + area.Value.ToString(CultureInfo.CurrentCulture));
                }

                File.WriteAllText(_mapWorkbookPath, data.ToString(), Encoding.UTF8);
                Process.Start(new ProcessStartInfo(_mapWorkbookPath) { UseShellExecute = true });
            }
            catch (Exception exception)
            {
                NotificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// Gets the areas of a map, by name in lower case.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <returns>The areas.</returns>
        protected Dictionary<string, PuMapArea> GetAreaDictionary(IOfficeShape mapsGroupShape)
        {
            return GetPuMapAreasFromGroupShape(mapsGroupShape, false, false);
        }

        /// <summary>
        /// Removes the workbook of the map's data.
        /// </summary>
        protected void CleanMapWorkbook()
        {
            FileHelper.Delete(_mapWorkbookPath);
            _mapWorkbookPath = null;
        }

        /// <summary>
        /// Gets the areas kept in the storage of a map.
        /// </summary>
        /// <param name="mapsGroupShape">The map.</param>
        /// <returns>The areas; null if the map keeps none.</returns>
        protected abstract List<PuMapArea> GetStorageValue(IOfficeShape mapsGroupShape);

        /// <summary>
        /// Keeps areas in the storage of a map.
        /// </summary>
        /// <param name="shape">The map.</param>
        /// <param name="storageMapAreas">The areas.</param>
        /// <returns>True if they were kept.</returns>
        protected abstract bool SaveStorageShapeMapAreas(IOfficeShape shape, List<PuMapArea> storageMapAreas);
    }
}
