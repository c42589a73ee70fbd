// Stand-in for the VSTO runtime's Microsoft.Office.Tools.CustomTaskPaneCollection (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// The custom task panes of an add-in.
    /// </summary>
    public class CustomTaskPaneCollection : IEnumerable<CustomTaskPane>, IDisposable
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();

        internal CustomTaskPaneCollection()
        {
        }

        /// <summary>
        /// Makes a hidden pane that holds the control, with a title, for an application window
        /// (missing: the active window), and adds it to the collection.
        /// </summary>
        public CustomTaskPane Add(UserControl control, string title, object window = null)
        {
            if (control == null)
            {
                throw new ArgumentNullException(nameof(control));
            }

            var pane = new CustomTaskPane(control);
            _panes.Add(pane);
            return pane;
        }

        /// <summary>
        /// Removes a pane from the collection (the caller disposes it).
        /// </summary>
        public bool Remove(CustomTaskPane customTaskPane)
        {
            return _panes.Remove(customTaskPane);
        }

        /// <summary>
        /// Enumerates the panes.
        /// </summary>
        public IEnumerator<CustomTaskPane> GetEnumerator()
        {
            return _panes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Disposes every pane and empties the collection.
        /// </summary>
        public void Dispose()
        {
            foreach (var pane in _panes)
            {
                pane.Dispose();
            }

            _panes.Clear();
        }
    }
}
