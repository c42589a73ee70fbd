using SelveRel.Word;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;

namespace CalreNix.Model.TaskPanes
{
  internal class WordTaskPaneManagerFactory : ITaskPaneManagerFactory
  {
    public ITaskPaneManager Create(
        IPuServiceProvider serviceProvider,
        ICustomUiUpdater customUiUpdater
    )
    {
      return new TaskPaneManagerWord(
                  serviceProvider,
                  customUiUpdater);
    }
  }
}
