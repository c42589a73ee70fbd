using System.Collections.Generic;
using PowerUser.Model.CustomUI.Artifacts.Backstage.Controls;
using PowerUser.Model.FileTemplates;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Creates the Power-user backstage tab: a group of the personal file templates (with the one that adds a file)
    /// and a group of the company file templates, each file template a button that creates a new document from it.
    /// </summary>
    public class BackstageExpanderCreator
    {
        /// <summary>
        /// The controls of the backstage.
        /// </summary>
        private readonly BackstageControlsBuilder _backstageConstants;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackstageExpanderCreator"/> class.
        /// </summary>
        /// <param name="backstageConstants">The controls of the backstage (made by <see cref="BackstageControlsBuilderFactory"/>).</param>
        public BackstageExpanderCreator(CustomUiControlsBuilder backstageConstants)
        {
            _backstageConstants = (BackstageControlsBuilder)backstageConstants;
        }

        /// <summary>
        /// Adds the Power-user tab with the file templates to the backstage.
        /// </summary>
        /// <param name="backstage">The backstage.</param>
        /// <param name="fileTemplatesManager">The file templates manager.</param>
        public void Create(BackstageObject backstage, IFileTemplatesManager fileTemplatesManager)
        {
            var myFileTemplates = CreateFileTemplatesGroup(BackstageControlsBuilder.GROUP_MY_FILE_TEMPLATES_ID, "FILE_TEMPLATE_MY_", fileTemplatesManager.GetFileTemplates(false));

            var companyFileTemplates = fileTemplatesManager.GetFileTemplates(true);
            var companyGroup = CreateFileTemplatesGroup(BackstageControlsBuilder.GROUP_COMPANY_FILE_TEMPLATES_ID, "FILE_TEMPLATE_COMPANY_", companyFileTemplates);
            if (companyFileTemplates.Count == 0)
            {
                companyGroup.AddChild(_backstageConstants.GetControlBase(BackstageControlsBuilder.LABEL_NO_COMPANY_FILE_TEMPLATE_ID));
            }

            var column = new BackstageColumn();
            column.AddChildren(myFileTemplates);
            column.AddChildren(companyGroup);

            var tab = _backstageConstants.GetControlBase<BackstageTab>(BackstageControlsBuilder.TAB_ID);
            tab.AddChildren(column);
            backstage.AddChildren(tab);
        }

        /// <summary>
        /// Creates a group of file templates.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="buttonIdPrefix">The prefix of the ids of the buttons (followed by the index).</param>
        /// <param name="fileTemplates">The file templates.</param>
        /// <returns>The group.</returns>
        private BackstageGroup CreateFileTemplatesGroup(string groupId, string buttonIdPrefix, IReadOnlyList<IFileTemplate> fileTemplates)
        {
            var group = _backstageConstants.GetControlBase<BackstageGroup>(groupId);
            for (var index = 0; index < fileTemplates.Count; index++)
            {
                group.AddChild(_backstageConstants.AddFileTemplateButton(buttonIdPrefix + index, fileTemplates[index]));
            }

            return group;
        }
    }
}
