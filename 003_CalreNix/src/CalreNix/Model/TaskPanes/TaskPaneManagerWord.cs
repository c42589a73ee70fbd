/*
 * Keeps one set of Word custom task panes per document and lets callers show, toggle, query and
 * remove them. Pane descriptions (title, dock side, starting size and the hosting user control)
 * live in TaskPaneStorage, keyed by document and then by pane kind. The base class keeps the live
 * Office panes in AttachedCustomTaskPanes, keyed by the active document. Most methods first
 * resolve a pane description through GetTaskPaneObject or TryGetTaskPaneInActiveDocument, then
 * look up the live pane for the active document to decide whether to reuse, rebuild or create it.
 * Size changes made by the user are written back to the Word user settings, so the next pane built
 * starts at the saved size.
 */
using SelveRel.Word;
using Microsoft.Office.Tools;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using PowerUser.Views.Library.Maps;
using PowerUser.Views.TaskPane;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.TaskPane;
using CalreNix.Views.TaskPane;
using System;
using System.Collections.Generic;
using System.Linq;
using CustomTaskPane = Microsoft.Office.Tools.CustomTaskPane;
using Microsoft.Office.Core;
using PowerUser.Model.Messages;
using PowerUser.Model.Office;
using PuCommon.Model.Helpers;
using FrameworkElement = System.Windows.FrameworkElement;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.Library.Maps;
using PowerUser.ViewModels.TaskPane;
using Enumerable = System.Linq.Enumerable;
using KeyValuePair = System.Collections.Generic.KeyValuePair<SelveRel.Word.IWordDocument, System.Collections.Generic.Dictionary<PowerUser.Model.TaskPane.TaskPaneEnum, CalreNix.ViewModels.TaskPane.TaskPaneObjectWord>>;
using Exception = System.Exception;

namespace CalreNix.Model.TaskPanes
{
  internal partial class TaskPaneManagerWord : TaskPaneManager, PowerUser.Model.TaskPane.ITaskPaneManager
  {
    private readonly GalaSoft.MvvmLight.Messaging.IMessenger _messenger;
    private readonly IPuServiceProvider _serviceProviderWord;
    private readonly IUserSettingsManagerWord _userSettingsWord;
    private readonly IWordApplication _wordApplication;

    public TaskPaneManagerWord(
        IPuServiceProvider serviceProviderWord,
        PowerUser.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater
    ) : base(customUiUpdater)
    {
      // Storage is created empty here, so each per-document collection is added lazily by
      // GetTaskPaneObject.
      TaskPaneStorage = new Dictionary<IWordDocument, Dictionary<TaskPaneEnum, TaskPaneObjectWord>>();
      _serviceProviderWord = serviceProviderWord;
      _userSettingsWord = serviceProviderWord.GetService<IUserSettingsManagerWord>();
      _messenger = serviceProviderWord.GetService<GalaSoft.MvvmLight.Messaging.IMessenger>();
      _wordApplication = serviceProviderWord.GetService<IWordApplicationProvider>().Application_Word;
    }

    private Dictionary<IWordDocument, Dictionary<TaskPaneEnum, TaskPaneObjectWord>> TaskPaneStorage { get; }

    /// <summary>
    /// Office uses this window object to decide which Word window a new custom pane is attached to.
    /// </summary>
    protected override object TaskPaneHolderObject => _wordApplication.ActiveWindow;
    /// <summary>
    /// The null-conditional returns null when no Word application was resolved. Any lookup keyed by
    /// this value then simply finds nothing.
    /// </summary>
    protected override object ActiveOfficeObject => _wordApplication?.ActiveDocument;

    /// <summary>
    /// Runs the toggle on the UI thread because Office task panes and their controls must be
    /// touched from that thread.
    /// </summary>
    public override void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
    {
      DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
      {
        ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed);
      });
    }

    /// <summary>
    /// Same as the synchronous toggle, but the returned task lets the caller await the UI-thread
    /// work.
    /// </summary>
    public override System.Threading.Tasks.Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPaneEnum, bool isPressed)
    {
      return DispatcherContext.Dispatcher.ExecuteOnUIThreadAsync(() =>
      {
        ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed);
      });
    }


    public override void ShowTaskPane(TaskPaneEnum taskPaneEnum)
    {
      // Builds and stores a description for the active document if none exists yet, so a pane can
      // be shown even on first use.
      var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
      ShowTaskPane(taskPaneObject);
    }

    public override void ShowTaskPane(TaskPaneObject taskPaneObject)
    {
      // TryGetValue leaves customTaskPanes null when the active document has no attached panes,
      // and the null-conditional below then skips the second lookup.
      AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var customTaskPanes);
      CustomTaskPane attachedTaskPane = null;
      customTaskPanes?.TryGetValue(taskPaneObject.Type, out attachedTaskPane);
      if (attachedTaskPane != null)
      {
        if (attachedTaskPane.Visible)
        {
          return;
        }

        // Is not visible; should never happen.
        RemoveTaskPane(taskPaneObject);
        // A fresh lookup is used after removal because RemoveTaskPane deletes the old description
        // from storage, so a new control and object are built for the recreated pane.
        var localTaskPaneObject = GetTaskPaneObject(taskPaneObject.Type);
        CreateTaskPane(localTaskPaneObject);
      }
      else
      {
        CreateTaskPane(taskPaneObject);
      }
    }

    /// <summary>
    /// Returns <c>True</c> if the task pane is present.
    /// </summary>
    public bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum)
    {
      // Searches every document's collection, not just the active one, so this is true if any open
      // document holds this pane kind.
      var contains = false;
      foreach (var taskPaneKey in TaskPaneStorage)
      {
        if (taskPaneKey.Value.TryGetValue(taskPaneEnum, out var _))
        {
          contains = true;
          break;
        }
      }
      return contains;
    }

    /// <summary>
    /// Returns <c>True</c> if the task pane is visible.
    /// </summary>
    public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
    {
      // Returns false both when the active document has no stored pane of this kind and when the
      // stored pane is hidden or disposed.
      if (!TryGetTaskPaneInActiveDocument(taskPane, out var taskPaneObject))
      {
        return false;
      }
      return IsTaskPaneVisible(taskPaneObject);
    }
    public bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
    {
      // Matches on kind and title across all documents. First throws InvalidOperationException
      // when no stored pane matches, so callers need a pane of this kind and title to exist.
      KeyValuePair firstTaskPane = TaskPaneStorage.First(tp => tp.Value.TryGetValue(taskPane, out var existingTaskPane) && existingTaskPane.Title == taskPaneTitle);
      firstTaskPane.Value.TryGetValue(taskPane, out var taskPaneObject);
      return IsTaskPaneVisible(taskPaneObject);
    }
    public bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
    {
      if (!TryGetTaskPaneInActiveDocument(taskPane, out var taskPaneObject))
      {
        return false;
      }
      // Adds a check that the pane's own document is the active document, on top of the storage
      // lookup done by key.
      return IsTaskPaneVisible(taskPaneObject) && taskPaneObject.Document.Equals(_wordApplication.ActiveDocument);
    }

    private void ToggleTaskPaneVisibilityImpl(TaskPaneEnum taskPaneEnum, bool isPressed)
    {
      var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
      // Looks up the live Office pane separately from the description, because the description can
      // outlive a pane whose control was disposed.
      AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var customTaskPanes);
      CustomTaskPane attachedTaskPane = null;
      customTaskPanes?.TryGetValue(taskPaneEnum, out attachedTaskPane);

      if (attachedTaskPane != null)
      {
        // A disposed control means Office has already torn the pane down. The whole entry for the
        // active document is dropped and the toggle is dispatched again, which then takes the
        // create branch below.
        if (attachedTaskPane.Control.IsDisposed)
        {
          AttachedCustomTaskPanes.Remove(ActiveOfficeObject);
          ToggleTaskPaneVisibility(taskPaneEnum, isPressed);
          return;
        }
        // Visibility follows the ribbon button state directly, so an unpressed button hides the
        // pane rather than removing it.
        attachedTaskPane.Visible = isPressed;
        InitializeTaskPane(taskPaneObject);
      }
      else
      {
        // With no live pane, a pane is created whatever the value of isPressed.
        CreateTaskPane(taskPaneObject);
      }
    }

    /// <summary>
    /// Connects the stored description to the matching child view inside the shared main control
    /// and subscribes to size changes so the user's resizing is saved.
    /// </summary>
    protected override void OnTaskPaneCreated(TaskPaneObject taskPaneObject)
    {
      switch (taskPaneObject.Type)
      {
        case TaskPaneEnum.TabExplorer:
        // The main control is taken from the base class's ActiveTaskPane, so this relies on that
        // property pointing at the pane just created.
        taskPaneObject.WpfUserControl = ((WordMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneTabExplorer;
        taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTabExplorerSizeChanged;
        break;
        case TaskPaneEnum.Library:
        taskPaneObject.WpfUserControl = ((WordMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneLibrary;
        taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLibrarySizeChanged;
        break;
        case TaskPaneEnum.Maps:
        taskPaneObject.WpfUserControl = ((WordMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneMaps;
        taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMapsSizeChanged;
        break;
      }
    }

    /// <summary>
    /// Any kind outside the three handled below throws, so every new pane kind needs a case here as
    /// well as in GetTaskPaneObject and OnTaskPaneCreated.
    /// </summary>
    protected override void InitializeTaskPane(TaskPaneObject taskPaneObject)
    {
      switch (taskPaneObject.Type)
      {
        case TaskPaneEnum.Library:
        (taskPaneObject.WpfUserControl as TaskPaneLibraryView)?.Initialize();
        break;
        case TaskPaneEnum.Maps:
        (taskPaneObject.WpfUserControl as TaskPaneMapsView)?.Initialize();
        break;
        case TaskPaneEnum.TabExplorer:
        (taskPaneObject.WpfUserControl as TaskPaneTabExplorerView)?.Initialize();
        break;
        default:
        throw new ArgumentOutOfRangeException(nameof(taskPaneObject.Type), taskPaneObject.Type, null);
      }
    }

    /// <summary>
    /// The Tab Explorer pane docks at the top, so only its height is persisted. The Library and
    /// Maps handlers persist width instead.
    /// </summary>
    private void TaskPaneTabExplorerSizeChanged(object sender, EventArgs e)
    {
      if (sender is WordMainTaskPaneUserControl mainTaskPaneUserControl)
      {
        var newHeight = mainTaskPaneUserControl.Height;
        _userSettingsWord.TabExplorerHeight = newHeight;
      }
    }
    
    private void TaskPaneLibrarySizeChanged(object sender, EventArgs e)
    {
      if (sender is WordMainTaskPaneUserControl mainTaskPaneUserControlWord)
      {
        var newWidth = mainTaskPaneUserControlWord.Width;
        _userSettingsWord.TaskPaneLibraryWidth = newWidth;
        // Also broadcasts the inner library view's actual width so listeners can re-lay out. The
        // send is marshalled to the UI thread because it reads a WPF property.
        DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
        {
          _messenger.Send(new LibraryTaskPaneWidth(mainTaskPaneUserControlWord.TaskPaneLibrary.ActualWidth));
        });
      }
    }

    private void TaskPaneMapsSizeChanged(object sender, EventArgs e)
    {
      if (sender is WordMainTaskPaneUserControl mainTaskPaneUserControl)
      {
        var newWidth = mainTaskPaneUserControl.Width;
        _userSettingsWord.TaskPaneMapsWidth = newWidth;
      }
    }

    private TaskPaneObjectWord GetTaskPaneObject(TaskPaneEnum taskPaneEnum)
    {
      // Keyed by the active document, so every description returned belongs to whatever document
      // Word currently reports as active.
      TaskPaneStorage.TryGetValue(_wordApplication.ActiveDocument, out var taskPaneCollection);

      if (taskPaneCollection == null)
      {
        taskPaneCollection = new Dictionary<TaskPaneEnum, TaskPaneObjectWord>();
      }

      if (!taskPaneCollection.ContainsKey(taskPaneEnum))
      {
        string title;
        MsoCTPDockPosition dockPosition;
        int width;
        int height;
        switch (taskPaneEnum)
        {
          case TaskPaneEnum.Library:
            title = TaskPaneLibraryViewModel.TaskPaneTitle;
            dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
            // Right-docked panes start at the base default width plus the saved extra width, and
            // their height is left at 0. For example, a saved library width of 50 gives
            // DefaultWidth + 50.
            width = TaskPaneManager.DefaultWidth + _userSettingsWord.TaskPaneLibraryWidth;
            height = 0;
            break;
          case TaskPaneEnum.Maps:
            title = PuMapHelper.TaskPaneTitle;
            dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
            width = TaskPaneManager.DefaultWidth + _userSettingsWord.TaskPaneMapsWidth;
            height = 0;
            break;
          case TaskPaneEnum.TabExplorer:
            title = TaskPaneTabExplorerViewModel.TaskPaneTitle;
            dockPosition = MsoCTPDockPosition.msoCTPDockPositionTop;
            width = 0;
            // The top-docked pane works the other way round: the width is 0 and the height is the
            // default height plus the saved height.
            height = TaskPaneManager.DefaultHeight + _userSettingsWord.TabExplorerHeight;
            break;
          default:
            throw new ArgumentOutOfRangeException(nameof(taskPaneEnum), taskPaneEnum, null);
        }
        
        // Find the correct storage (we will be in the correct book because the pane's document is the active one)
        foreach (var taskPaneKey in TaskPaneStorage)
        {
          // If another storage key already holds a pane of this kind bound to the active document,
          // that key's whole collection is removed before the new one is stored under the active
          // document.
          if (taskPaneKey.Value.TryGetValue(taskPaneEnum, out var existingTaskPane) && existingTaskPane.Document.Equals(_wordApplication.ActiveDocument))
          {
            var firstTaskPane = TaskPaneStorage.First(tp => tp.Value.ContainsKey(taskPaneEnum) && tp.Value[taskPaneEnum].Document.Equals(_wordApplication.ActiveDocument));
            TaskPaneStorage.Remove(firstTaskPane.Key);
            break;
          }
        }
        
        // Each description gets its own WordMainTaskPaneUserControl, so panes are never shared
        // between documents.
        taskPaneCollection.Add(taskPaneEnum,
            new TaskPaneObjectWord(
                title,
                taskPaneEnum,
                new WordMainTaskPaneUserControl(taskPaneEnum, _serviceProviderWord),
                ActiveOfficeObject,
                dockPosition,
                width,
                height
            ));

        // Written back every time because the collection may have been newly created above and not
        // yet stored.
        TaskPaneStorage[_wordApplication.ActiveDocument] = taskPaneCollection;
      }
      return taskPaneCollection[taskPaneEnum];
    }

    /// <summary>
    /// Removes the live pane and its stored description for the active document. It returns quietly
    /// when either lookup finds nothing.
    /// </summary>
    protected override void RemoveTaskPane(TaskPaneObject taskPaneObject)
    {
      try
      {
        Dictionary<TaskPaneEnum, CustomTaskPane> customTaskPanes;
        AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out customTaskPanes);
        if (customTaskPanes == null)
        {
          return;
        }

        customTaskPanes.TryGetValue(taskPaneObject.Type, out var customTaskPaneObject);

        if (customTaskPaneObject == null)
        {
          return;
        }

        if (customTaskPaneObject.Visible)
        {
          // Unsubscribing before hiding stops the base class's visibility handler from reacting to
          // this programmatic hide.
          customTaskPaneObject.VisibleChanged -= ActiveTaskPaneOnVisibleChanged;
          customTaskPaneObject.Visible = false;
        }

        if (customTaskPaneObject.Control is WordMainTaskPaneUserControl mainTaskPane)
        {
          // Only panes hosting the main Word control are removed from Office's pane collection and
          // cleaned up. Other controls skip this step but are still disposed below.
          OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Remove(customTaskPaneObject);
          mainTaskPane.CleanUp();
        }

        AttachedCustomTaskPanes[ActiveOfficeObject].Remove(taskPaneObject.Type);
        // The indexer throws when the active document has no stored collection. That exception is
        // caught below and logged, and the Office pane is then left undisposed.
        TaskPaneStorage[_wordApplication.ActiveDocument].Remove(taskPaneObject.Type);

        customTaskPaneObject.Dispose();
        ActiveTaskPane = null;
      }
      catch (Exception e)
      {
        PuCommon.Model.Logging.LogHelper.Error(e);
      }
    }

    /// <summary>
    /// Cleans up only the control of the current pane. It neither removes the pane from Office nor
    /// touches either map.
    /// </summary>
    protected override void CleanupCurrentTaskPane()
    {
      if (ActiveTaskPane == null)
      {
        return;
      }
      try
      {
        (ActiveTaskPane.Control as WordMainTaskPaneUserControl)?.CleanUp();
      }
      catch (Exception e)
      {
        PuCommon.Model.Logging.LogHelper.Error(e);
      }
    }

    protected override CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject)
    {
      // Type.Missing is passed when there is no active window, so Office falls back to its default
      // window.
      var customTaskPane = OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes
          .Add(taskPaneObject.WindowsFormUserControl,
              taskPaneObject.Title, TaskPaneHolderObject ?? Type.Missing);
      customTaskPane.DockPosition = taskPaneObject.DefaultPosition;
      SetSize(customTaskPane, taskPaneObject);
      customTaskPane.Visible = true;
      return customTaskPane;
    }

    private bool IsTaskPaneVisible(TaskPaneObjectWord taskPaneObject)
    {
      // Reports false for a missing description, a pane not yet created, or a control Office has
      // already disposed, before reading Visible.
      return taskPaneObject?.ActiveTaskPane != null && !taskPaneObject.ActiveTaskPane.Control.IsDisposed && taskPaneObject.ActiveTaskPane.Visible;
    }

    private bool TryGetTaskPaneInActiveDocument(TaskPaneEnum taskPane, out TaskPaneObjectWord taskPaneObject)
    {
      // The out value stays null when the active document has no collection, because the second
      // TryGetValue is then never reached.
      taskPaneObject = null;
      return TaskPaneStorage.TryGetValue(_wordApplication.ActiveDocument, out Dictionary<TaskPaneEnum, TaskPaneObjectWord> taskPaneCollection)
          && taskPaneCollection.TryGetValue(taskPane, out taskPaneObject);
    }
  }
}
