/*
 * Keeps the Excel add-in's custom task panes per workbook: each workbook maps to one
 * TaskPaneObjectExcel per pane kind, while the inherited AttachedCustomTaskPanes tracks the Office
 * panes actually attached. A pane object is built the first time it is requested, with a title, a
 * dock position and a size taken from a default plus a saved user setting. Show and toggle
 * requests resolve that object for the active workbook through GetTaskPaneObject, then reuse,
 * recreate or create the Office pane. The OnTaskPaneCreated override binds the matching WPF view
 * from the shared host control and hooks a SizeChanged handler that writes the new size back to
 * settings, so the next pane of that kind is sized from it. RemoveTaskPane undoes both maps and
 * disposes the Office pane, logging failures instead of throwing them.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Messages;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using PowerUser.ViewModels.TaskPane;
using PowerUser.Views.Library.Maps;
using PowerUser.Views.TaskPane;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.TaskPane;
using ZalbeVik.Views.ExcelCharts.Mekko;
using ZalbeVik.Views.ExcelCharts.Sankey;
using ZalbeVik.Views.ExcelCharts.Tornado;
using ZalbeVik.Views.ExcelCharts.Waterfall;
using ZalbeVik.Views.TaskPane;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using CustomTaskPane = Microsoft.Office.Tools.CustomTaskPane;

namespace ZalbeVik.Model.TaskPanes
{
    /// <summary>
    /// Implements ITaskPaneManager for Excel on top of TaskPaneManager; the inherited
    /// AttachedCustomTaskPanes, ActiveTaskPane, CreateTaskPane and SetSize are fed through the
    /// overrides below.
    /// </summary>
    internal class TaskPaneManagerExcel : TaskPaneManager, ITaskPaneManager
    {
        #region Fields

        /// <summary>
        /// Used only to publish the Library pane's width message.
        /// </summary>
        private readonly IMessenger _messenger;
        /// <summary>
        /// Handed to every new ExcelMainTaskPaneUserControl built in GetTaskPaneObject.
        /// </summary>
        private readonly IPuServiceProvider _serviceProviderExcel;
        /// <summary>
        /// Read for saved pane sizes when a pane object is built, and written by the SizeChanged
        /// handlers.
        /// </summary>
        private readonly IUserSettingsManagerExcel _userSettingsExcel;

        #endregion

        #region Properties

        /// <summary>
        /// Per workbook, one pane object per TaskPaneEnum. GetTaskPaneObject adds entries and
        /// RemoveTaskPane drops single types; keys are whatever ActiveWorkbook returned at the
        /// time, compared with the dictionary's default equality.
        /// </summary>
        private Dictionary<SelveRel.Excel.IExcelWorkbook, Dictionary<TaskPaneEnum, TaskPaneObjectExcel>> TaskPaneStorage { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Settings and messenger are resolved once here and used by the size handlers for the
        /// manager's lifetime; the provider itself is kept for building host controls.
        /// </summary>
        public TaskPaneManagerExcel(IPuServiceProvider serviceProviderExcel, PowerUser.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater) : base(customUiUpdater)
        {
            TaskPaneStorage = new Dictionary<SelveRel.Excel.IExcelWorkbook, Dictionary<TaskPaneEnum, TaskPaneObjectExcel>>();

            _serviceProviderExcel = serviceProviderExcel;

            _userSettingsExcel = serviceProviderExcel.GetService<IUserSettingsManagerExcel>();

            _messenger = serviceProviderExcel.GetService<IMessenger>();
        }

        #endregion

        #region ITaskPaneManager implementation

        /// <summary>
        /// Window passed to CustomTaskPanes.Add, so a new pane attaches to the window that is
        /// active when it is created.
        /// </summary>
        protected override object TaskPaneHolderObject => ConstantsExcel.Instance.Application.ActiveWindow;


        /// <summary>
        /// Key into AttachedCustomTaskPanes; the null-conditional makes it null when Application is
        /// null.
        /// </summary>
        protected override object ActiveOfficeObject => ConstantsExcel.Instance.Application?.ActiveWorkbook;


        /// <summary>
        /// Marshals the toggle onto the UI thread through the dispatcher; the async variant returns
        /// the dispatcher's task so callers can await completion.
        /// </summary>
        public override void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() => { ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed); });
        }

        public override Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            return DispatcherContext.Dispatcher.ExecuteOnUIThreadAsync(() => { ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed); });
        }

        /// <summary>
        /// Resolves the pane object for the active workbook, creating it if needed, before showing
        /// it.
        /// </summary>
        public override void ShowTaskPane(TaskPaneEnum taskPaneEnum)
        {
            var taskPaneObject = GetTaskPaneObject(taskPaneEnum);

            ShowTaskPane(taskPaneObject);
        }

        /// <summary>
        /// If an Office pane of this type is already attached to the active workbook, it is torn
        /// down and shown again from a freshly fetched object; otherwise the given object is
        /// created and initialized directly.
        /// </summary>
        public override void ShowTaskPane(TaskPaneObject taskPaneObject)
        {
            AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var taskPane);

            CustomTaskPane? attachedTaskPane = null;

            taskPane?.TryGetValue(taskPaneObject.Type, out attachedTaskPane);

            if(!(attachedTaskPane is null))
            {
                RemoveTaskPane(taskPaneObject);

                // When removal succeeded, the storage no longer holds this type for the active
                // workbook, so this builds a new object with a new host control.
                var newTaskPane = GetTaskPaneObject(taskPaneObject.Type);

                CreateTaskPane(newTaskPane);

                InitializeTaskPane(newTaskPane);

                return;
            }

            CreateTaskPane(taskPaneObject);

            InitializeTaskPane(taskPaneObject);
        }

        /// <summary>
        /// True if any workbook, not only the active one, has a stored object of this type.
        /// </summary>
        public bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum)
        {
            var result = false;

            foreach (var tp in TaskPaneStorage)
            {
                if (tp.Value.TryGetValue(taskPaneEnum, out _))
                {
                    result = true;

                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// False when the active workbook has no stored object of this type.
        /// </summary>
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
        {
            if (!TryGetTaskPaneInActiveWorkbook(taskPane, out var taskPaneObject)) return false;

            return IsTaskPaneVisible(taskPaneObject);
        }

        /// <summary>
        /// Searches every workbook for an object of this type with the given title; First throws
        /// InvalidOperationException when none matches, so callers must know such a pane exists.
        /// </summary>
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
        {
            var activeTaskPane = TaskPaneStorage.First(tp => tp.Value.TryGetValue(taskPane, out var to) && to.Title == taskPaneTitle);

            // Re-reads the object from the matched entry, since the lambda's out variable is not
            // visible here.
            activeTaskPane.Value.TryGetValue(taskPane, out var taskPaneObject);

            return IsTaskPaneVisible(taskPaneObject);
        }

        /// <summary>
        /// Stricter than IsTaskPaneVisible: the object's own Workbook must also equal the current
        /// ActiveWorkbook, and for the four chart kinds the bound WPF control must be that chart's
        /// view. Example: a visible Sankey pane whose WpfUserControl is not a TaskPaneSankeyView
        /// yields false.
        /// </summary>
        public bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
        {
            if (!TryGetTaskPaneInActiveWorkbook(taskPane, out var taskPaneObject)) return false;

            // Workbook is the ActiveOfficeObject captured when the object was built, compared with
            // Equals against the live active workbook.
            var isVisible = IsTaskPaneVisible(taskPaneObject) && taskPaneObject.Workbook.Equals(ConstantsExcel.Instance.Application.ActiveWorkbook);

            switch (taskPane)
            {
                case TaskPaneEnum.MekkoChart:
                    isVisible &= taskPaneObject?.WpfUserControl is TaskPaneMekkoView;

                    break;
                case TaskPaneEnum.SankeyChart:
                    isVisible &= taskPaneObject?.WpfUserControl is TaskPaneSankeyView;

                    break;
                case TaskPaneEnum.WaterfallChart:
                    isVisible &= taskPaneObject?.WpfUserControl is TaskPaneWaterfallView;

                    break;
                case TaskPaneEnum.TornadoChart:
                    isVisible &= taskPaneObject?.WpfUserControl is TaskPaneTornadoView;

                    break;
                // Library, Maps and TabExplorer need only the visibility and workbook checks.
                default:
                    break;
            }

            return isVisible;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds or fetches the stored object first, so the active workbook gets a storage entry
        /// on any toggle. An attached pane is shown or hidden per isPressed and its view
        /// re-initialized; with none attached, a new pane is created.
        /// </summary>
        private void ToggleTaskPaneVisibilityImpl(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            var newTaskPane = GetTaskPaneObject(taskPaneEnum);

            AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var taskPane);

            CustomTaskPane? taskPaneCustom = null;

            taskPane?.TryGetValue(taskPaneEnum, out taskPaneCustom);

            if(!(taskPaneCustom is null))
            {

                // A disposed control means the attached pane cannot be reused. The whole
                // active-workbook entry, all pane types included, is dropped and the toggle is
                // re-entered through the dispatching public method; on that pass no pane is
                // attached, so a new one is created.
                if(taskPaneCustom.Control.IsDisposed)
                {
                    AttachedCustomTaskPanes.Remove(ActiveOfficeObject);

                    ToggleTaskPaneVisibility(taskPaneEnum, isPressed);

                    return;
                }

                taskPaneCustom.Visible = isPressed;

                // Initialize runs whether the pane was just shown or hidden.
                InitializeTaskPane(newTaskPane);

                return;
            }

            CreateTaskPane(newTaskPane);

        }

        /// <summary>
        /// Binds the object's WpfUserControl to the view for its type from the shared host control,
        /// then subscribes the pane's SizeChanged so resizing is saved to settings.
        /// ActiveTaskPane.Control is cast directly, so anything other than an
        /// ExcelMainTaskPaneUserControl throws InvalidCastException; types not listed keep their
        /// WpfUserControl and get no handler.
        /// </summary>
        protected override void OnTaskPaneCreated(TaskPaneObject taskPaneObject)
        {
            switch(taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneLibrary;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLibrarySizeChanged;

                } break;
                case TaskPaneEnum.Maps:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneMaps;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMapsSizeChanged;

                } break;
                // TabExplorer docks at the top, so its handler stores height rather than width.
                case TaskPaneEnum.TabExplorer:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneTabExplorer;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTabExplorerSizeChanged;

                } break;
                case TaskPaneEnum.MekkoChart:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneMekkoChart;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMekkoChartSizeChanged;

                } break;
                case TaskPaneEnum.SankeyChart:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneSankeyChart;

                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneSankeyChartSizeChanged;

                } break;
                case TaskPaneEnum.TornadoChart:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneTornadoChart;

                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTornadoChartSizeChanged;

                } break;
                case TaskPaneEnum.WaterfallChart:
                {
                    taskPaneObject.WpfUserControl = ((ExcelMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneWaterfallChart;

                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneWaterfallChartSizeChanged;

                } break;
            }
        }


        /// <summary>
        /// Calls Initialize on the view bound for the type; if WpfUserControl is null or of another
        /// type the as-cast yields null and nothing runs. An unlisted type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected override void InitializeTaskPane(TaskPaneObject taskPaneObject)
        {
            switch (taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneLibraryView)?.Initialize();
                } break;
                case TaskPaneEnum.Maps:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneMapsView)?.Initialize();
                } break;
                case TaskPaneEnum.TabExplorer:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneTabExplorerView)?.Initialize();
                } break;
                case TaskPaneEnum.MekkoChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneMekkoView)?.Initialize();
                } break;
                case TaskPaneEnum.SankeyChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneSankeyView)?.Initialize();

                } break;
                case TaskPaneEnum.TornadoChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneTornadoView)?.Initialize();

                } break;
                case TaskPaneEnum.WaterfallChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneWaterfallView)?.Initialize();

                } break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(taskPaneObject.Type), taskPaneObject.Type, null);
            }

        }

        /// <summary>
        /// Each chart handler stores the host control's current Width in that chart's own setting;
        /// senders of any other type are ignored.
        /// </summary>
        private void TaskPaneMekkoChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl)
            {
                var width = ((ExcelMainTaskPaneUserControl) sender).Width;

                _userSettingsExcel.TaskPaneMekkoChartWidth = width;
            }
        }

        private void TaskPaneSankeyChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl)
            {
                var width = ((ExcelMainTaskPaneUserControl) sender).Width;

                _userSettingsExcel.TaskPaneSankeyChartWidth = width;
            }
        }

        private void TaskPaneTornadoChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl)
            {
                var width = ((ExcelMainTaskPaneUserControl) sender).Width;

                _userSettingsExcel.TaskPaneTornadoChartWidth = width;
            }
        }

        private void TaskPaneWaterfallChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl)
            {
                var width = ((ExcelMainTaskPaneUserControl) sender).Width;

                _userSettingsExcel.TaskPaneWaterfallChartWidth = width;
            }
        }

        /// <summary>
        /// Height, not width, because TabExplorer is the top-docked pane.
        /// </summary>
        private void TaskPaneTabExplorerSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl)
            {
                var height = ((ExcelMainTaskPaneUserControl)sender).Height;

                _userSettingsExcel.TabExplorerHeight = height;
            }

        }

        /// <summary>
        /// Besides saving the host control's Width, sends a LibraryTaskPaneWidth message on the UI
        /// thread carrying the Library view's WPF ActualWidth, which is a different measure from
        /// the saved value.
        /// </summary>
        private void TaskPaneLibrarySizeChanged(object sender, EventArgs e)
        {
            if(sender is ExcelMainTaskPaneUserControl mainTaskPaneUserControlExcel)
            {
                var width = mainTaskPaneUserControlExcel.Width;

                _userSettingsExcel.TaskPaneLibraryWidth = width;

                DispatcherContext.Dispatcher.ExecuteOnUIThread(() => { _messenger.Send(new LibraryTaskPaneWidth(mainTaskPaneUserControlExcel.TaskPaneLibrary.ActualWidth)); });
            }
        }

        private void TaskPaneMapsSizeChanged(object sender, EventArgs e)
        {
            if (sender is ExcelMainTaskPaneUserControl) 
            {
                var width = ((ExcelMainTaskPaneUserControl)sender).Width;

                _userSettingsExcel.TaskPaneMapsWidth = width;
            }
        }


        /// <summary>
        /// Returns the stored object for this type in the active workbook, building it on first
        /// request. Size is DefaultWidth or DefaultHeight plus the saved value: with a saved
        /// Library width of 300 the pane asks for DefaultWidth + 300 and height 0. Right-docked
        /// panes get height 0, the top-docked TabExplorer width 0.
        /// </summary>
        private TaskPaneObjectExcel GetTaskPaneObject(TaskPaneEnum taskPaneEnum)
        {
            TaskPaneStorage.TryGetValue(ConstantsExcel.Instance.Application.ActiveWorkbook, out var taskPaneDictionary);

            // A workbook without an entry gets a new dictionary, which is stored at the end of the
            // branch below.
            taskPaneDictionary ??= new Dictionary<TaskPaneEnum, TaskPaneObjectExcel>();

            if (!taskPaneDictionary.ContainsKey(taskPaneEnum))
            {
                string                   title;
                MsoCTPDockPosition       position;
                int                      width;
                int                      height;

                switch (taskPaneEnum)
                {
                    case TaskPaneEnum.Library:
                    {
                        title    = TaskPaneLibraryViewModel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneLibraryWidth;
                        height   = 0;
                    }
                        break;
                    case TaskPaneEnum.Maps:
                    {
                        title    = PuMapHelper.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneMapsWidth;
                        height   = 0;

                    } break;
                    case TaskPaneEnum.TabExplorer:
                    {
                        title    = TaskPaneTabExplorerViewModel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionTop;
                        width    = 0;

                        height = TaskPaneManager.DefaultHeight + _userSettingsExcel.TabExplorerHeight;

                    } break;
                    case TaskPaneEnum.MekkoChart:
                    {
                        title    = MekkoManagerExcel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneMekkoChartWidth;
                        height   = 0;

                    } break;
                    case TaskPaneEnum.SankeyChart:
                    {
                        title    = SankeyManagerExcel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneSankeyChartWidth;
                        height   = 0;

                    } break;
                    case TaskPaneEnum.TornadoChart:
                    {
                        title    = TornadoManagerExcel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneTornadoChartWidth;
                        height   = 0;

                    } break;
                    case TaskPaneEnum.WaterfallChart:
                    {
                        title    = WaterfallManagerExcel.TaskPaneTitle;
                        position = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width    = TaskPaneManager.DefaultWidth + _userSettingsExcel.TaskPaneWaterfallChartWidth;
                        height   = 0;

                    } break;
                    default:
                        // Any other TaskPaneEnum value throws here, before storage changes.
                        throw new ArgumentOutOfRangeException(nameof(taskPaneEnum), taskPaneEnum, null);
                }

                // If a storage entry already holds an object of this type whose Workbook equals
                // the active workbook, that entry is dropped whole, with all its pane types. The
                // First call re-finds the same key the loop matched.
                foreach (var tp in TaskPaneStorage)
                {
                    if (tp.Value.TryGetValue(taskPaneEnum, out var to) && to.Workbook.Equals(ConstantsExcel.Instance.Application.ActiveWorkbook))
                    {
                        var wb = TaskPaneStorage.First(storageEntry => storageEntry.Value.ContainsKey(taskPaneEnum) && storageEntry.Value[taskPaneEnum].Workbook.Equals(ConstantsExcel.Instance.Application.ActiveWorkbook)).Key;

                        TaskPaneStorage.Remove(wb);

                        // Breaking right after Remove matters: continuing to enumerate a modified
                        // Dictionary throws InvalidOperationException.
                        break;
                    }
                }

                // Each object gets its own new host control carrying its type, the service
                // provider and the UI updater, and is tied to ActiveOfficeObject.
                taskPaneDictionary.Add(taskPaneEnum, new TaskPaneObjectExcel(title, taskPaneEnum, new ExcelMainTaskPaneUserControl(taskPaneEnum, _serviceProviderExcel, CustomUiUpdater), ActiveOfficeObject, position, width, height));

                // Indexer assignment adds or replaces, so it also stores the fresh dictionary
                // created above.
                TaskPaneStorage[ConstantsExcel.Instance.Application.ActiveWorkbook] = taskPaneDictionary;
            }

            // The key is present by now: it was either already stored or just added.
            return taskPaneDictionary[taskPaneEnum];
        }
        
        /// <summary>
        /// Detaches the Office pane of this type from the active workbook and forgets it in both
        /// maps. Returns quietly when nothing is attached; any exception is logged and swallowed,
        /// and the steps after it are skipped.
        /// </summary>
        protected override void RemoveTaskPane(TaskPaneObject taskPaneObject)
        {
            try
            {
                AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var taskPane);

                if (taskPane is null) return;

                taskPane.TryGetValue(taskPaneObject.Type, out var taskPaneCustom);

                if (taskPaneCustom == null) return;

                if (taskPaneCustom.Visible)
                {
                    // The handler is removed before hiding so that setting Visible to false does
                    // not raise ActiveTaskPaneOnVisibleChanged for a pane being torn down.
                    taskPaneCustom.VisibleChanged -= ActiveTaskPaneOnVisibleChanged;

                    taskPaneCustom.Visible = false;
                }

                if (taskPaneCustom.Control is ExcelMainTaskPaneUserControl activeCustomTaskPane)
                {
                    // Only host controls of the expected type are removed from the Office
                    // collection and cleaned up; others are still disposed below.
                    OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Remove(taskPaneCustom);

                    activeCustomTaskPane.CleanUp();
                }

                AttachedCustomTaskPanes[ActiveOfficeObject].Remove(taskPaneObject.Type);

                // Indexed access requires a storage entry for the active workbook; a missing one
                // raises KeyNotFoundException, which lands in the catch.
                TaskPaneStorage[ConstantsExcel.Instance.Application.ActiveWorkbook].Remove(taskPaneObject.Type);

                taskPaneCustom.Dispose();

                // ActiveTaskPane is cleared whichever pane type was removed.
                ActiveTaskPane = null;
            }
            catch(Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Cleans up the current pane's host control without removing or disposing the pane; errors
        /// are logged.
        /// </summary>
        protected override void CleanupCurrentTaskPane()
        {
            if (ActiveTaskPane == null) return;

            try
            {
                if (ActiveTaskPane.Control is ExcelMainTaskPaneUserControl mainTaskPaneUserControl)
                {
                    mainTaskPaneUserControl.CleanUp();
                }

            }
            catch(Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Adds the host Windows Forms control to Office's CustomTaskPanes with the object's title,
        /// attached to the active window or Type.Missing when there is none, then docks, sizes
        /// through SetSize and shows it.
        /// </summary>
        protected override CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject)
        {
            var taskPane = OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Add(taskPaneObject.WindowsFormUserControl, taskPaneObject.Title, TaskPaneHolderObject ?? Type.Missing);
            taskPane.DockPosition = taskPaneObject.DefaultPosition;

            SetSize(taskPane, taskPaneObject);

            taskPane.Visible = true;

            return taskPane;
        }

        /// <summary>
        /// Null-safe: false for a null object or missing pane, and the disposed check runs before
        /// Visible is read.
        /// </summary>
        private bool IsTaskPaneVisible(TaskPaneObjectExcel? taskPaneObject)
        {
            return !(taskPaneObject?.ActiveTaskPane is null) && !taskPaneObject.ActiveTaskPane.Control.IsDisposed && taskPaneObject.ActiveTaskPane.Visible;
        }

        /// <summary>
        /// Clears the out value first so it is null on every false return, including when the
        /// workbook has no entry.
        /// </summary>
        private bool TryGetTaskPaneInActiveWorkbook(TaskPaneEnum taskPane, out TaskPaneObjectExcel? taskPaneObject)
        {
            taskPaneObject = null;

            return TaskPaneStorage.TryGetValue(ConstantsExcel.Instance.Application.ActiveWorkbook, out var taskPaneDictionary) && taskPaneDictionary.TryGetValue(taskPane, out taskPaneObject);
        }

        #endregion
    }
}
