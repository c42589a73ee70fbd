using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PowerUser.Model.CustomUI.Interfaces;
using CustomTaskPane = Microsoft.Office.Tools.CustomTaskPane;

namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// The base of the task pane managers of the add-ins: keeps the Office task panes created for each workbook or document,
    /// creates them through the add-in and refreshes the ribbon when one is shown or hidden.
    /// </summary>
    public abstract class TaskPaneManager
    {
        /// <summary>
        /// The width added to the saved width of a task pane docked left or right: none, the saved width is the pane's width.
        /// </summary>
        public const int DefaultWidth = 0;

        /// <summary>
        /// The height added to the saved height of a task pane docked top or bottom: none, the saved height is the pane's height.
        /// </summary>
        public const int DefaultHeight = 0;

        /// <summary>
        /// Creates the manager.
        /// </summary>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        protected TaskPaneManager(ICustomUiUpdater customUiUpdater)
        {
            // May be null; every use goes through ?., and the ribbon is then never refreshed.
            CustomUiUpdater = customUiUpdater;
        }

        /// <summary>
        /// Gets the updater of the ribbon.
        /// </summary>
        protected ICustomUiUpdater CustomUiUpdater { get; }

        /// <summary>
        /// Gets the Office task panes created, by workbook or document, then by task pane.
        /// </summary>
        protected Dictionary<object, Dictionary<TaskPaneEnum, CustomTaskPane>> AttachedCustomTaskPanes { get; } =
            new Dictionary<object, Dictionary<TaskPaneEnum, CustomTaskPane>>();

        /// <summary>
        /// Gets or sets the Office task pane created last.
        /// </summary>
        protected CustomTaskPane ActiveTaskPane { get; set; }

        /// <summary>
        /// Gets the window the task panes are created in.
        /// </summary>
        protected abstract object TaskPaneHolderObject { get; }

        /// <summary>
        /// Gets the active workbook or document.
        /// </summary>
        protected abstract object ActiveOfficeObject { get; }

        /// <summary>
        /// Shows or hides a task pane in the active workbook or document.
        /// </summary>
        /// <param name="taskPaneEnum">The task pane.</param>
        /// <param name="isPressed">True to show it, false to hide it.</param>
        public abstract void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);

        /// <summary>
        /// Shows or hides a task pane in the active workbook or document, on the UI thread.
        /// </summary>
        /// <param name="taskPaneEnum">The task pane.</param>
        /// <param name="isPressed">True to show it, false to hide it.</param>
        /// <returns>The task that ends when it is done.</returns>
        public abstract Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPaneEnum, bool isPressed);

        /// <summary>
        /// Shows a task pane in the active workbook or document, creating it if needed.
        /// </summary>
        /// <param name="taskPaneEnum">The task pane.</param>
        public abstract void ShowTaskPane(TaskPaneEnum taskPaneEnum);

        /// <summary>
        /// Shows a task pane, creating it if needed.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        public abstract void ShowTaskPane(TaskPaneObject taskPaneObject);

        /// <summary>
        /// Creates the Office task pane of a task pane in the active workbook or document, and initializes its view.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        protected void CreateTaskPane(TaskPaneObject taskPaneObject)
        {
            // Both the manager and the task pane object hold the new pane, so VisibleChanged can
            // tell whether the hidden pane is the latest one.
            var customTaskPane = CreateCustomTaskPane(taskPaneObject);
            ActiveTaskPane = customTaskPane;
            taskPaneObject.ActiveTaskPane = customTaskPane;

            var officeObject = ActiveOfficeObject;
            // With no active workbook or document, the pane is created and shown but recorded
            // under no document, so per-document lookups never find it.
            if (officeObject != null)
            {
                // The per-document dictionary is made when that document gets its first pane.
                if (!AttachedCustomTaskPanes.TryGetValue(officeObject, out var customTaskPanes))
                {
                    customTaskPanes = new Dictionary<TaskPaneEnum, CustomTaskPane>();
                    AttachedCustomTaskPanes[officeObject] = customTaskPanes;
                }

                // Creating the same type twice in one document replaces the entry; the earlier
                // pane keeps its VisibleChanged handler.
                customTaskPanes[taskPaneObject.Type] = customTaskPane;
            }

            // Order matters: the handler is attached before the view exists, OnTaskPaneCreated
            // takes the view before InitializeTaskPane sets it up, and the ribbon is refreshed
            // last so its toggle buttons read the final state.
            customTaskPane.VisibleChanged += ActiveTaskPaneOnVisibleChanged;
            OnTaskPaneCreated(taskPaneObject);
            InitializeTaskPane(taskPaneObject);
            CustomUiUpdater?.InvalidateRibbon();
        }

        /// <summary>
        /// Gives an Office task pane the size of its task pane: its height when docked top or bottom, else its width.
        /// </summary>
        /// <param name="customTaskPane">The Office task pane.</param>
        /// <param name="taskPaneObject">The task pane.</param>
        protected static void SetSize(CustomTaskPane customTaskPane, TaskPaneObject taskPaneObject)
        {
            // Only top and bottom docking count as horizontal; any other position sets the width.
            var isHorizontal = taskPaneObject.DefaultPosition == MsoCTPDockPosition.msoCTPDockPositionTop ||
                               taskPaneObject.DefaultPosition == MsoCTPDockPosition.msoCTPDockPositionBottom;
            if (isHorizontal)
            {
                // A height of zero or less keeps the size Office gave the pane.
                if (taskPaneObject.Height > 0)
                {
                    customTaskPane.Height = taskPaneObject.Height;
                }
            }
            else if (taskPaneObject.Width > 0)
            {
                // A width of zero or less keeps the size Office gave the pane.
                customTaskPane.Width = taskPaneObject.Width;
            }
        }

        /// <summary>
        /// Called when an Office task pane is shown or hidden: refreshes the ribbon's toggle buttons and cleans up the active
        /// task pane once the user closes it.
        /// </summary>
        /// <param name="sender">The Office task pane.</param>
        /// <param name="e">The event data.</param>
        protected void ActiveTaskPaneOnVisibleChanged(object sender, EventArgs e)
        {
            // Cleanup runs only when the latest created pane is hidden; hiding any other pane just
            // refreshes the ribbon.
            if (sender is CustomTaskPane customTaskPane && customTaskPane == ActiveTaskPane && !customTaskPane.Visible)
            {
                CleanupCurrentTaskPane();
            }

            // Runs on every show and hide so the toggle buttons match each pane's visibility.
            CustomUiUpdater?.InvalidateRibbon();
        }

        /// <summary>
        /// Called once the Office task pane of a task pane is created: takes its WPF view.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        protected abstract void OnTaskPaneCreated(TaskPaneObject taskPaneObject);

        /// <summary>
        /// Initializes the WPF view of a task pane.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        protected abstract void InitializeTaskPane(TaskPaneObject taskPaneObject);

        /// <summary>
        /// Removes the Office task pane of a task pane.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        protected abstract void RemoveTaskPane(TaskPaneObject taskPaneObject);

        /// <summary>
        /// Cleans up the view of the active task pane.
        /// </summary>
        protected abstract void CleanupCurrentTaskPane();

        /// <summary>
        /// Creates the Office task pane of a task pane.
        /// </summary>
        /// <param name="taskPaneObject">The task pane.</param>
        /// <returns>The Office task pane.</returns>
        protected abstract CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject);
    }
}
