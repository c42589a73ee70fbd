/*
 * Opens the transpose dialog. It builds a TransposeViewModel from the notification manager and
 * worksheet helper, initializes it with this window and binds it as the DataContext. When the view
 * model has no close action yet, it receives this window's Close. The title and help link come
 * from the translations and help-link helper.
 */
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.Move;
using PuCommon.Model.Notifications;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using PowerUser.Model.Actions;

namespace ZalbeVik.Views.Move
{
    public partial class TransposeView : BaseWindow
    {
        #region Constructors and Destructors

        internal TransposeView(INotificationManager notificationManager, IWorksheetHelper worksheetHelper)
        {
            InitializeComponent();

            Icon = ResourcesManagerWpf.GetImageSource("transpose_100x100.png");

            var transposeViewModel = new TransposeViewModel(notificationManager, worksheetHelper);
            // Initialize receives the window itself and runs before the view model becomes the
            // DataContext.
            transposeViewModel.Initialize(this);
            DataContext = transposeViewModel;

            // An existing close action on the view model is kept. Only a missing one is filled
            // with this window's Close.
            if (transposeViewModel.Close == null)
            {
                transposeViewModel.Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle
        {
            get
            {
                return Translations.TRANSPOSE;
            }
        }

        protected override string HelpLink
        {
            get
            {
                return HelpLinksHelper.GetCompleteHelpLink("80001041850-transpose-ranges-in-excel");
            }
        }
        #endregion
    }
}
