/*
 * Builds the Word backstage control tree by taking the "backstage" root from the controls builder
 * given to the base class. A BackstageExpanderCreator then fills that root, using the same builder
 * and the file templates manager, and the filled root is returned.
 */
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.Backstage;
using PowerUser.Model.CustomUI.Artifacts.Backstage.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.FileTemplates;

namespace CalreNix.Model.CustomUI.Backstage
{
	internal class WordBackstageCreator : BackstageCreator, IArtifact
	{
        private readonly IFileTemplatesManager _fileTemplatesManager;

        public WordBackstageCreator(IFileTemplatesManager fileTemplatesManager, CustomUiControlsBuilder backstageConstants) : base(backstageConstants)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        public IControlContainer GetArtifact()
		{
			var backstage = GetControlBase<BackstageObject>("backstage");
			// The expander creator receives the same builder constants as this class, so it looks
			// up controls from the same definitions.
			var expanderCreator = new BackstageExpanderCreator(BackstageConstants);
			expanderCreator.Create(backstage, _fileTemplatesManager);
			return backstage;
		}
	}
}
