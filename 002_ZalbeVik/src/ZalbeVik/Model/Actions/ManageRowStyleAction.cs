/*
 * Backs the row-styles gallery: item count, size, images and label come from the row styles
 * manager, and Execute turns the selected gallery index into a row style and applies it to cells
 * through the format replicator. An empty style list is shown as one labelled placeholder item
 * that does nothing when chosen. Keyboard shortcuts are not supported.
 */
using System;
using System.Windows.Input;
using PowerUser.Model.License;
using ZalbeVik.Model.Format;
using PuCommon.Model.Actions;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ElroFen.Properties;

namespace ZalbeVik.Model.Actions
{
    class ManageRowStyleAction : IPuAction, IItemsDescription
    {
        private IRowStylesManager _rowStylesManager;
        private ICellFormatReplicator _cellFormatReplicator;
        private ILicenseManager _licenseManager;
        private INotificationManager _notificationManager;

        /// <summary>
        /// The name.
        /// </summary>
        private const string NAME = "row_styles.change";

        private string _helpLink;

        public ManageRowStyleAction(IRowStylesManager rowStylesProvider, ICellFormatReplicator cellFormatReplicator, ILicenseManager licenseManager, INotificationManager notificationManager, string helpLink)
        {
            _rowStylesManager = rowStylesProvider;
            _cellFormatReplicator = cellFormatReplicator;
            _licenseManager = licenseManager;
            _notificationManager = notificationManager;
            _helpLink = helpLink;
        }

        public int GetItemCount()
        {
            // With no styles this returns 1, so the gallery still shows a single item, which
            // GetItemLabel labels NO_STYLES.
            return Math.Max(_rowStylesManager.Count, 1);
        }

        public int GetItemHeight()
        {
            return _rowStylesManager.ImageSize.Height;
        }

        public int GetItemWidth()
        {
            return _rowStylesManager.ImageSize.Width;
        }

        public string GetItemImage(int index)
        {
            // A null style for the index yields an empty image path instead of null.
            return _rowStylesManager.GetRowStyle(index)?.ImageFilePath ?? string.Empty;
        }

        public string GetItemLabel(int index)
        {
            // since  count will be 1 and no images will be available, the following text will be shown:
            if (_rowStylesManager.Count == 0)
                return Translations.NO_STYLES;
            else
                return string.Empty;
        }

        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            return false;
        }

        public void Execute(object argument)
        {
            // Choosing the placeholder item of an empty gallery ends here.
            if (_rowStylesManager.Count == 0)
            {
                return;
            }

            // The upgrade notification does not stop the method; execution continues to the index
            // conversion below.
            if (!_licenseManager.IsValidLicense)
            {
                _notificationManager.AddNotification(
                    new FreeVersionNotification(Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE), true);
            }

            int index;
            try
            {
                // A numeric argument converts directly, so 3 or "3" gives 3; null converts to 0,
                // and an argument that cannot be converted throws and also falls back to 0.
                index = Convert.ToInt32(argument);
            }
            catch
            {
                // Do nothing the default index to 0
                index = 0;
            }


            RowStyle customFormat = _rowStylesManager.GetRowStyle(index);
            // A null style for the index is logged as an error and nothing is applied.
            if (customFormat == null)
            {
                LogHelper.Error($"Invalid argument: not row style at index {index}.");
                return;
            }

            LogHelper.Trace($"Apply style at index {index}.");
            _cellFormatReplicator.ApplyStyle(customFormat);
        }

        public string GetKeyboardShortcut()
        {
            return string.Empty;
        }

        public string GetKeyboardShortcutInvariant()
        {
            return string.Empty;
        }

        public string GetHelpLink()
        {
            return _helpLink;
        }

        /// <summary>
        /// AcceptKeys returns false, both shortcut strings are empty, and the modify and remove
        /// calls below do nothing, so no shortcut can be shown or changed.
        /// </summary>
        public bool IsKeysEditable => false;

        public string Name => NAME;

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
        }

        public void RemoveKeyboardShortcut()
        {
        }

        public bool IsDefaultKeysAutoRestored => false;
    }
}
