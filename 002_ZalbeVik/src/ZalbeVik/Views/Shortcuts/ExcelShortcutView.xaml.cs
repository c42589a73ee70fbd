/*
 * Shows the Excel keyboard-shortcuts window. It binds an initialized ExcelShortcutViewModel as the
 * DataContext and gives it this window's Close when it has no close action yet.
 */
using ZalbeVik.ViewModels.Shortcuts;
using PuCommon.ViewModels.Common;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using System.Windows.Controls;
using PowerUser.Model.Actions;

namespace ZalbeVik.Views.Shortcuts
{
    public partial class ExcelShortcutView : BaseWindow
    {
        #region Constructors and Destructors

        public ExcelShortcutView()
        {
            InitializeComponent();

            Icon = ResourcesManagerWpf.GetImageSource("help_keyboard_shortcuts_100x89.png");

            var viewModel = new ExcelShortcutViewModel();
            viewModel.Initialize();
            DataContext = viewModel;

            // The view model is cast to MainViewModel to reach its Close action. That action is
            // set to this window's Close only when it is still null.
            if (((MainViewModel)viewModel).Close == null)
            {
                ((MainViewModel)viewModel).Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle
        {
            get
            {
                return Translations.BEST_KEYBOARD_SHORTCUTS_FOR_EXCEL;
            }
        }
        #endregion
    }
}
