using System.Windows;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;

namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// A task pane of a workbook or a document: what it shows, where it docks and how large it is, and the Office task pane
    /// that shows it once created.
    /// </summary>
    public class TaskPaneObject
    {
        /// <summary>
        /// Creates a task pane object.
        /// </summary>
        /// <param name="title">The title of the task pane.</param>
        /// <param name="type">The task pane.</param>
        /// <param name="windowsFormUserControl">The Windows Forms control hosted by the Office task pane.</param>
        /// <param name="activeOfficeObject">The workbook or document the task pane is open for.</param>
        /// <param name="msoCtpDockPosition">Where the task pane docks.</param>
        /// <param name="width">The width of the task pane (0: Office's default).</param>
        /// <param name="height">The height of the task pane (0: Office's default).</param>
        public TaskPaneObject(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject,
                              MsoCTPDockPosition msoCtpDockPosition, int width, int height)
        {
            // Only the description is set here: WpfUserControl and ActiveTaskPane stay null until
            // the view and the Office task pane are created, so code reading them must allow for
            // null.
            Title = title;
            Type = type;
            WindowsFormUserControl = windowsFormUserControl;
            // Typed as object so the same class serves an Excel workbook and a Word document
            // alike.
            ActiveOfficeObject = activeOfficeObject;
            // The position the pane docks at when it is created.
            DefaultPosition = msoCtpDockPosition;
            // Width and height are kept as given, with no check; 0 leaves that size to Office.
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the title of the task pane.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Gets the task pane.
        /// </summary>
        public TaskPaneEnum Type { get; }

        /// <summary>
        /// Gets the Windows Forms control hosted by the Office task pane.
        /// </summary>
        public UserControl WindowsFormUserControl { get; }

        /// <summary>
        /// Gets the workbook or document the task pane is open for.
        /// </summary>
        public object ActiveOfficeObject { get; }

        /// <summary>
        /// Gets where the task pane docks.
        /// </summary>
        public MsoCTPDockPosition DefaultPosition { get; }

        /// <summary>
        /// Gets the width of the task pane (0: Office's default).
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Gets the height of the task pane (0: Office's default).
        /// </summary>
        public int Height { get; }

        /// <summary>
        /// Gets or sets the WPF view shown in the task pane.
        /// </summary>
        public FrameworkElement WpfUserControl { get; set; }

        /// <summary>
        /// Gets or sets the Office task pane that shows this task pane, once created.
        /// </summary>
        public Microsoft.Office.Tools.CustomTaskPane ActiveTaskPane { get; set; }
    }
}
