/*
 * Opens the remove-characters dialog. It builds a CharacterRemoveViewModel from the worksheet
 * helper, initializes it with this window and binds it as the DataContext. When the view model has
 * no close action yet, it receives this window's Close. The title and help link come from the
 * translations and help-link helper.
 */
using ZalbeVik.Model.COM;
using ZalbeVik.ViewModels.Text;
using PuCommon.Views.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using System.Windows;
using PowerUser.Model.Actions;

namespace ZalbeVik.Views.Text
{
    public partial class CharacterRemoveView : BaseWindow
    {
        #region Constructors and Destructors

        internal CharacterRemoveView(IWorksheetHelper worksheetHelper)
        {
            InitializeComponent();

            Icon = ResourcesManagerWpf.GetImageSource("characters_remove_100x91.png");

            var characterRemoveViewModel = new CharacterRemoveViewModel(worksheetHelper);
            // Initialize receives the window itself and runs before the view model becomes the
            // DataContext.
            characterRemoveViewModel.Initialize(this);
            DataContext = characterRemoveViewModel;

            // A close action the view model already holds is kept. Only a null one is replaced by
            // this window's Close.
            if (characterRemoveViewModel.Close == null)
            {
                characterRemoveViewModel.Close = Close;
            }
        }

        #endregion

        #region Properties

        protected override string PuTitle
        {
            get
            {
                return Translations.REMOVE_CHARACTERS;
            }
        }

        protected override string HelpLink
        {
            get
            {
                return HelpLinksHelper.GetCompleteHelpLink("80001043973-remove-characters");
            }
        }
        #endregion
    }
}
