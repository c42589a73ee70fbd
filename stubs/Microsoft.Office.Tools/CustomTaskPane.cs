// Stand-in for the VSTO runtime's Microsoft.Office.Tools.CustomTaskPane (Office can't run here).
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// A task pane of an add-in, docked in an application window, that holds a Windows Forms user control.
    /// The pane's size is the size of its control.
    /// </summary>
    public class CustomTaskPane : IDisposable
    {
        private bool _visible;

        internal CustomTaskPane(UserControl control)
        {
            Control = control;
        }

        /// <summary>
        /// Raised after the pane was shown or hidden.
        /// </summary>
        public event EventHandler VisibleChanged;

        /// <summary>
        /// The user control that the pane holds.
        /// </summary>
        public UserControl Control { get; }

        /// <summary>
        /// Where the pane is docked.
        /// </summary>
        public MsoCTPDockPosition DockPosition { get; set; } = MsoCTPDockPosition.msoCTPDockPositionRight;

        /// <summary>
        /// The pane's width in pixels: the width of its control.
        /// </summary>
        public int Width
        {
            get => Control.Width;
            set => Control.Width = value;
        }

        /// <summary>
        /// The pane's height in pixels: the height of its control.
        /// </summary>
        public int Height
        {
            get => Control.Height;
            set => Control.Height = value;
        }

        /// <summary>
        /// Whether the pane is shown. A pane starts hidden; changing it raises <see cref="VisibleChanged"/>.
        /// </summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value)
                {
                    return;
                }

                _visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Closes the pane and disposes its control.
        /// </summary>
        public void Dispose()
        {
            _visible = false;
            Control.Dispose();
        }
    }
}
