using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ElroFen.Properties;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PuCommon.ViewModels.Common;
using SelveRel.Excel;
using SelveRel.Office;
using SelveRel.Word;

namespace PowerUser.ViewModels.TaskPane
{
    /// <summary>
    /// The tab explorer task pane: the open workbooks with their sheets (Excel) or the open documents (Word); the one chosen
    /// is activated.
    /// </summary>
    public class TaskPaneTabExplorerViewModel : MainViewModel
    {
        private ICommand _activateCommand;

        /// <summary>
        /// Gets the title of the tab explorer task pane.
        /// </summary>
        public static string TaskPaneTitle => Translations.TAB_EXPLORER;

        /// <summary>
        /// Gets the open files.
        /// </summary>
        public ObservableCollection<TabExplorerItemViewModel> Files { get; } = new ObservableCollection<TabExplorerItemViewModel>();

        /// <summary>
        /// Gets the command that activates the chosen file or sheet.
        /// </summary>
        public ICommand ActivateCommand => _activateCommand ??
                                           (_activateCommand = RelayCommandFactory.CreateRelayCommand<TabExplorerItemViewModel>(item => item.Activate(), item => item != null));

        /// <summary>
        /// Lists the open files of the application.
        /// </summary>
        public void Initialize()
        {
            Files.Clear();
            var application = OfficeGlobals.Instance.PuOfficeApplication;
            var services = ((PuOfficeApplication)application).ServiceProvider;
            if (application.OfficeApplication == OfficeApplication.Excel)
            {
                foreach (var workbook in services.GetService<IExcelApplicationProvider>().Application_Excel.Workbooks)
                {
                    var sheets = workbook.Worksheets.Cast<Worksheet>().Select(sheet => new TabExplorerItemViewModel(sheet.Name, sheet.Activate, null));
                    Files.Add(new TabExplorerItemViewModel(workbook.Name, workbook.Activate, sheets));
                }
            }
            else
            {
                foreach (var document in services.GetService<IWordApplicationProvider>().Application_Word.Documents)
                {
                    Files.Add(new TabExplorerItemViewModel(document.Name, document.Activate, null));
                }
            }
        }
    }
}
