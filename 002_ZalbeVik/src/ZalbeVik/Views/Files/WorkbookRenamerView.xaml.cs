/*
 * Opens the workbook rename dialog. It creates and initializes a WorkbookRenamerViewModel from the
 * notification manager and binds it as the DataContext. It then fills the name text box from the
 * view model's WorkbookName. The view model gets this window's Close only when it has no close
 * action yet, so it can shut the dialog itself.
 */
using System.Windows.Controls;
using ZalbeVik.ViewModels.Files;
using PuCommon.Model.Notifications;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace ZalbeVik.Views.Files
{
    public partial class WorkbookRenamerView
    {
        #region Constructors and Destructors

        public WorkbookRenamerView(INotificationManager notificationManager)
        {
            InitializeComponent();

            // Initialize runs before WorkbookName is read below, so the text box gets the value as
            // it stands after initialization.
            var workbookRenamerViewModel = new WorkbookRenamerViewModel(notificationManager);
            Icon = ResourcesManagerWpf.GetImageSource("edit_100x100.png");
            workbookRenamerViewModel.Initialize();
            DataContext = workbookRenamerViewModel;
            TextBoxWorkbookName.Focus();

            TextBoxWorkbookName.Text = workbookRenamerViewModel.WorkbookName;
            // Setting CaretIndex to the text length puts the caret after the last character (for
            // example index 6 for a six-character name), so typing continues the name instead of
            // starting at index 0.
            TextBoxWorkbookName.CaretIndex = TextBoxWorkbookName.Text.Length;

            // A close action already on the view model is kept and not replaced.
            if (workbookRenamerViewModel.Close == null)
            {
                workbookRenamerViewModel.Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle
        {
            get
            {
                return Translations.RENAME_PRESENTATION_PROPER;
            }
        }
        #endregion
    }
}
