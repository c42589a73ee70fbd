using System.Collections.Generic;
using ElroFen.Properties;
using PowerUser.Model.CustomUI.Artifacts.Backstage.Controls;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Holds the controls of the backstage: the Power-user tab placed after Office's New tab, its groups of personal
    /// and company file templates, and a button for each file template that creates a new document from it.
    /// </summary>
    internal class BackstageControlsBuilder : CustomUiControlsBuilder
    {
        /// <summary>
        /// The id of the Power-user backstage tab.
        /// </summary>
        internal const string TAB_ID = "tabPowerUserFileTemplates";

        /// <summary>
        /// The id of the group of the personal file templates.
        /// </summary>
        internal const string GROUP_MY_FILE_TEMPLATES_ID = "groupMyFileTemplates";

        /// <summary>
        /// The id of the group of the company file templates.
        /// </summary>
        internal const string GROUP_COMPANY_FILE_TEMPLATES_ID = "groupCompanyFileTemplates";

        /// <summary>
        /// The id of the text shown when there is no company file template.
        /// </summary>
        internal const string LABEL_NO_COMPANY_FILE_TEMPLATE_ID = "lblNoCompanyFileTemplate";

        /// <summary>
        /// The fixed controls of the backstage.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictBackstage = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The buttons of the file templates.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictFileTemplates = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The file templates manager.
        /// </summary>
        private readonly IFileTemplatesManager _fileTemplatesManager;

        /// <summary>
        /// The version of Office.
        /// </summary>
        private readonly PuOfficeApplicationVersion _officeVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackstageControlsBuilder"/> class.
        /// </summary>
        /// <param name="fileTemplatesManager">The file templates manager.</param>
        /// <param name="officeVersion">The version of Office.</param>
        internal BackstageControlsBuilder(IFileTemplatesManager fileTemplatesManager, PuOfficeApplicationVersion officeVersion)
        {
            _fileTemplatesManager = fileTemplatesManager;
            _officeVersion = officeVersion;
        }

        /// <summary>
        /// Creates the button of a file template and keeps it with the backstage controls.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="fileTemplate">The file template.</param>
        /// <returns>The button.</returns>
        internal ControlBase AddFileTemplateButton(string id, IFileTemplate fileTemplate)
        {
            var button = new BackstageButton
            {
                Id = id,
                GetLabel = () => fileTemplate.Name,
                ExecuteAction = () => _fileTemplatesManager.SelectFileTemplate(fileTemplate),
            };
            if (!string.IsNullOrEmpty(fileTemplate.ImagePath))
            {
                button.GetImage = () => fileTemplate.ImagePath;
            }

            AddInDictionary(_dictFileTemplates, id, button);
            return button;
        }

        /// <inheritdoc />
        protected override void InitializeDictionaries()
        {
            AddInDictionary(_dictBackstage, "backstage", new BackstageObject());
            AddInDictionary(_dictBackstage, TAB_ID, new BackstageTab
            {
                Id = TAB_ID,
                GetLabel = () => "Power-user",
                InsertAfterMso = _officeVersion == PuOfficeApplicationVersion.Office2010 ? "TabNew" : "TabOfficeStart",
            });
            AddInDictionary(_dictBackstage, GROUP_MY_FILE_TEMPLATES_ID, new BackstageGroup { Id = GROUP_MY_FILE_TEMPLATES_ID, GetLabel = () => Translations.MY_THEMES });
            AddInDictionary(_dictBackstage, GROUP_COMPANY_FILE_TEMPLATES_ID, new BackstageGroup { Id = GROUP_COMPANY_FILE_TEMPLATES_ID, GetLabel = () => Translations.MY_COMPANY_THEMES });
            AddInDictionary(_dictBackstage, LABEL_NO_COMPANY_FILE_TEMPLATE_ID, new BackstageLabel { Id = LABEL_NO_COMPANY_FILE_TEMPLATE_ID, GetLabel = () => Translations.NO_COMPANY_FILE_TEMPLATE_IS_PRESENT });
            Dictionaries.Add(_dictBackstage);
            Dictionaries.Add(_dictFileTemplates);
        }
    }
}
