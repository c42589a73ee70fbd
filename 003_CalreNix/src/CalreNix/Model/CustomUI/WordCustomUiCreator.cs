using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;
using CalreNix.Model.CustomUI.Backstage;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.CustomUI.Ribbon;

namespace CalreNix.Model.CustomUI
{
    /// <summary>
    /// Builds the custom UI of Word: the ribbon, and from the Office versions that have a backstage, the backstage and the context menus.
    /// </summary>
    internal class WordCustomUiCreator : CustomUiCreator
    {
        private readonly ICustomUiControls _customUiControls;
        private readonly IFileTemplatesManager _fileTemplatesManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="WordCustomUiCreator"/> class.
        /// </summary>
        /// <param name="fileTemplatesManager">The file templates shown in the backstage.</param>
        /// <param name="customUiControls">The controls of the custom UI.</param>
        public WordCustomUiCreator(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiControls = customUiControls;
        }

        /// <summary>
        /// Adds the ribbon, the backstage and the context menus of Word to the custom UI.
        /// </summary>
        /// <param name="customUi">The custom UI to build.</param>
        public override void BuildCustomUi(CustomUi customUi)
        {
            var ribbon = new WordRibbonCreator(_customUiControls.RibbonConstants).GetArtifact();
            customUi.AddChildren(ribbon);

            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeDefinition.FileMenu)
            {
                var backstage = new WordBackstageCreator(_fileTemplatesManager, _customUiControls.BackstageConstants).GetArtifact();
                customUi.AddChildren(backstage);

                var menus = new WordContextMenusCreator(_customUiControls.ContextMenuConstants).GetArtifact();
                customUi.AddChildren(menus);
            }
        }
    }
}
