/*
 * Builds the Word task pane manager behind the factory interface, creating a new instance on each
 * call from the service provider and UI updater.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;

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
