/*
 * Shows the merged-cells dialog for the active sheet. The constructor updates the progress text,
 * initializes a MergedCellsManagerViewModel, sizes the window by the number of merged ranges found
 * and binds the view model. It also hands the view model this window's Close when the view model
 * has none. After construction, HasMergedCells decides whether the dialog stays open: with no
 * ranges it closes the window and posts a notification instead.
 */
using ZalbeVik.ViewModels.MergedCellsManager;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using PowerUser.Model.Actions;

namespace ZalbeVik.Views.MergedCellsManager
{
    public partial class MergedCellsManagerView
    {
        #region Fields

        private readonly INotificationManager _notificationManager;
        private readonly MergedCellsManagerViewModel _viewModel;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The notification manager is kept only for HasMergedCells. The window options are passed
        /// to the base window.
        /// </summary>
        public MergedCellsManagerView(INotificationManager notificationManager) : base(new BaseWindowOptions(true, false, true, true))
        {
            _notificationManager = notificationManager;
            InitializeComponent();
            Icon = ResourcesManagerWpf.GetImageSource("unmerge_cells_98x100.png");
            _viewModel = new MergedCellsManagerViewModel();
            // The progress message is updated before Initialize, so the text is already set while
            // the view model loads its merged ranges.
            ProgressManager.Update(Translations.FINDING_THE_MERGED_CELLS);
            _viewModel.Initialize();

            // Height is 150 plus 30 per range. For example, 10 ranges give 150 + 300 = 450. Counts
            // above 15 are capped at 600, which is the same height exactly 15 ranges reach (150 +
            // 450).
            if (_viewModel.MergedRanges.Count > 15)
            {
                Height = 600;
            }
            else
            {
                Height = 150 + _viewModel.MergedRanges.Count * 30;
            }

            DataContext = _viewModel;

            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle
        {
            get
            {
                return Translations.MERGED_CELLS_PROPER_CASE;
            }
        }

        protected override string HelpLink
        {
            get
            {
                return HelpLinksHelper.GetCompleteHelpLink("80001022184-merged-cells-manager");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns true when at least one merged range was found. Otherwise it closes this window,
        /// then notifies the user that the active sheet has no merged cells, and returns false.
        /// </summary>
        internal bool HasMergedCells()
        {
            if (_viewModel.MergedRanges.Count != 0)
            {
                return true;
            }

            Close();
            _notificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_THERE_ARE_NO_MERGED_CELLS_IN_THE_ACTIVE_SHEET,
                Translations.NOTIFICATION_TITLE_THERE_ARE_NO_MERGED_CELLS_IN_THE_ACTIVE_SHEET));

            return false;
        }

        #endregion
    }
}
