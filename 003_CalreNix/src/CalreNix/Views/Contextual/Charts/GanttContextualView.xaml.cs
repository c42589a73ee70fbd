using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Word;
using PowerUser.Views.Contextual;
using CalreNix.ViewModels.Contextual.Chart;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using SelveRel.Word;
using ElroFen.Properties;

namespace CalreNix.Views.Contextual.Charts
{
    /// <summary>
    /// The contextual window shown beside a Gantt chart of a document: its first and last dates and the "today" line.
    /// It closes when the selection leaves the chart.
    /// </summary>
    public partial class GanttContextualView : BaseWindowContextual
    {
        private readonly GanttContextualWindowViewModel _viewModel;

        /// <summary>
        /// Makes the window of the chart at the given place of the screen.
        /// </summary>
        /// <param name="viewModel">The view model of the chart.</param>
        /// <param name="position">Where the window goes on the screen.</param>
        /// <param name="messenger">The messenger of the document.</param>
        /// <param name="wordApplication">The Word application, whose selection the window follows.</param>
        internal GanttContextualView(GanttContextualWindowViewModel viewModel, PuPoint position, IMessenger messenger, IWordApplication wordApplication) : base(messenger)
        {
            _viewModel = viewModel;
            ViewModel = viewModel;
            Left = position.Left;
            Top = position.Top;
            InitializeComponent();
            DataContext = viewModel;
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }

            wordApplication.WindowSelectionChange += OnWindowSelectionChange;
            Closed += (sender, e) => wordApplication.WindowSelectionChange -= OnWindowSelectionChange;
        }

        /// <summary>
        /// The window's title.
        /// </summary>
        protected override string PuTitle => Translations.GANTT_CONTEXTUAL_VIEW;

        /// <summary>
        /// The window keeps the style of its XAML.
        /// </summary>
        public override void AddStyle()
        {
        }

        private void OnWindowSelectionChange(Selection selection)
        {
            if (_viewModel.MustClose(selection))
            {
                DispatcherContext.Dispatcher.ExecuteOnUIThread(Close);
            }
        }
    }
}
