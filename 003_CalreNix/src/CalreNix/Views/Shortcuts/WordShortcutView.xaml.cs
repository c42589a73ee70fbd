/*
 * Shows Word-only keyboard shortcuts in a window whose view model is created, initialized and
 * bound in the constructor.
 */
using CalreNix.ViewModels.Shortcuts;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;

namespace CalreNix.Views.Shortcuts
{
    public partial class WordShortcutView : BaseWindow
    {
        #region Constructors


        /// <summary>
        /// Specific Shortcut view for showing shortcuts that are only for Word
        /// </summary>
        public WordShortcutView()
            : base()
        {
            InitializeComponent();

            Icon = ResourcesManagerWpf.GetImageSource_Icon(Model.PuResources.Icons.Shortcuts);

            var viewModel = new WordShortcutViewModel();
            viewModel.Initialize();
            DataContext = viewModel;

            // The window's Close method is handed to the view model only when it has none yet, so
            // the view model can close this window while keeping a delegate it set itself.
            if (viewModel.Close == null)
            {
                viewModel.Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle { get { return Translations.BEST_KEYBOARD_SHORTCUTS_FOR_WORD; } }

        #endregion
    }
}
