/*
 * Builds Excel's custom UI from separate creators. A ribbon is always produced, and for Office
 * versions at or above the file-menu level a backstage and context menus are produced too. Each
 * artifact is appended to the supplied CustomUi in that order.
 */
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;
using PowerUser.Model.Versions.Office;
using ZalbeVik.Model.CustomUI.Backstage;
using ZalbeVik.Model.CustomUI.ContextMenus;
using ZalbeVik.Model.CustomUI.Ribbon;

namespace ZalbeVik.Model.CustomUI
{
    class ExcelCustomUiCreator : CustomUiCreator
    {
        private readonly ICustomUiControls _customUiControls;
        private readonly IFileTemplatesManager _fileTemplatesManager;
        private readonly IOfficeVersionManager _officeVersionManager;

        /// <summary>
        /// Dependencies are stored as given and handed to the creators each time BuildCustomUi
        /// runs.
        /// </summary>
        public ExcelCustomUiCreator(IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls, IOfficeVersionManager officeVersionManager)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _customUiControls = customUiControls;
            _officeVersionManager = officeVersionManager;
        }

        public override void BuildCustomUi(CustomUi customUi)
        {
            // The ribbon is built for every version, before the version check, and its creator
            // also receives the version manager.
            var ribbon =
                new ExcelRibbonCreator(_customUiControls.RibbonConstants, _officeVersionManager).GetArtifact();
            customUi.AddChildren(ribbon);

            // The version comes from the global OfficeGlobals instance, not the injected version
            // manager, so older versions get only the ribbon.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeDefinition.FileMenu)
            {
                var backstage = new ExcelBackstageCreator(_fileTemplatesManager, _customUiControls.BackstageConstants).GetArtifact();
                customUi.AddChildren(backstage);

                var menus = new ExcelContextMenusCreator(_customUiControls.ContextMenuConstants).GetArtifact();
                customUi.AddChildren(menus);
            }
        }
    }
}
