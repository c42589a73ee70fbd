using System.Windows.Forms;
using Microsoft.Office.Core;
using PowerUser.Model.TaskPane;
using SelveRel.Word;

namespace CalreNix.ViewModels.TaskPane
{
    /// <summary>
    /// Word Implementation of <see cref="TaskPaneObject"/>
    /// </summary>
    class TaskPaneObjectWord : TaskPaneObject
    {
        public TaskPaneObjectWord(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) 
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        { }

        /// <summary>
        /// The document that the task pane is open for
        /// </summary>
        public IWordDocument Document
        {
            get { return ActiveOfficeObject as IWordDocument; }
        }
    }
}
