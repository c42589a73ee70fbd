/*
 * Code-behind for the delete-empty-cells window: it builds and binds its view model, lets the
 * Return key run the OK command, and lets callers query the chosen range and merged cells.
 */
using PowerUser.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.DeleteEmptyCells;
using System;
using System.Windows.Input;
using PowerUser.Model.Office;
using PuCommon.Model.Notifications;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace ZalbeVik.Views.DeleteEmptyCells
{
    public partial class DeleteEmptyCellsView
    {
        private readonly DeleteEmptyCellsViewModel _viewModel;

        internal DeleteEmptyCellsView(INotificationManager notificationManager, IWorksheetHelper worksheetHelper)
        {
            InitializeComponent();

            Icon = ResourcesManagerWpf.GetImageSource("cells_delete_smart_100x98.png");
            // Uses the preview event, so Return is seen before the focused control handles it.
            PreviewKeyDown += OnKeyDown;

            _viewModel = new DeleteEmptyCellsViewModel(notificationManager, worksheetHelper);
            // Close is assigned before Initialize, so the view model can already close the window
            // while it initializes.
            if (_viewModel.Close == null ) _viewModel.Close = Close;
            _viewModel.Initialize();

            DataContext = _viewModel;
        }

        protected override string PuTitle => Translations.DELETE_EMPTY_CELLS_PROPER_CASE;

        protected override string HelpLink => HelpLinksHelper.GetCompleteHelpLink("80001022177-delete-empty-cells");

        public override void OnKeyDown(object sender, KeyEventArgs e)
        {
            base.OnKeyDown(sender, e);

            // Any other key gets only the base handling.
            if (e.Key != Key.Return) return;

            _viewModel.OkCommand.Execute(null);
        }

        #region View methods
        /// <summary>
        /// A range counts as chosen whenever the view model's Range is not null.
        /// </summary>
        internal bool HasChooseRange() => _viewModel.Range != null;
        internal bool HasMergedCells() => _viewModel.HasMergedCells;

        #endregion
    }
}
