/*
 * Code-behind for the concatenate window: it builds its view model, binds it as data context and
 * forwards separator choices to it.
 */
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.Concatenate;
using System.Windows.Controls;
using PowerUser.Model.Library.Filters;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace ZalbeVik.Views.Concatenate
{
    public partial class ConcatenateView
    {
        private readonly ConcatenateViewModel _viewModel;

        internal ConcatenateView(IWorksheetHelper worksheetHelper)
        {
            InitializeComponent();
            Icon = ResourcesManagerWpf.GetImageSource("concatenate_100x100.png");

            _viewModel = new ConcatenateViewModel(worksheetHelper);
            // Initialize gets this window before DataContext is assigned.
            _viewModel.Initialize(this);

            DataContext = _viewModel;
            // Keeps any close action the view model set during Initialize.
            if (_viewModel.Close == null) _viewModel.Close = Close;
        }

        protected override string PuTitle => Translations.CONCATENATE;

        protected override string HelpLink => PowerUser.Model.Actions.HelpLinksHelper.GetCompleteHelpLink("80001041852-concatenate-ranges-in-excel");

        private void OnSeparatorFilteringChange(object sender, SelectionChangedEventArgs e)
        {
            // Does nothing if the sender is not a ComboBox or the selection is not a FilterValue,
            // such as a null SelectedItem.
            if ((sender as ComboBox)?.SelectedItem is FilterValue filter)
            {
                _viewModel.UpdateSeparator(filter);
            }
        }
    }
}
