/*
 * Builds the backstage section of the custom UI. GetArtifact asks the inherited GetControlBase for
 * the control keyed "backstage" and lets a BackstageExpanderCreator fill it using the injected
 * file templates manager. It then returns that same object.
 */
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.Backstage;
using PowerUser.Model.CustomUI.Artifacts.Backstage.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;

namespace ZalbeVik.Model.CustomUI.Backstage
{
    internal class ExcelBackstageCreator : BackstageCreator, IArtifact
    {
        private readonly IFileTemplatesManager _fileTemplatesManager;
        public ExcelBackstageCreator(IFileTemplatesManager fileTemplatesManager, CustomUiControlsBuilder backstageConstants)
            : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        public IControlContainer GetArtifact()
        {
            BackstageObject backstage = GetControlBase<BackstageObject>("backstage");

            // The expander is built from the base class's BackstageConstants, so it resolves
            // controls through the builder this creator holds.
            BackstageExpanderCreator expanderCreator = new BackstageExpanderCreator(BackstageConstants);
            expanderCreator.Create(backstage, _fileTemplatesManager);

            return backstage;
        }
    }
}
