// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.CustomLayouts (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The layouts of a slide master, indexed from 1.
    /// </summary>
    public class CustomLayouts : IEnumerable
    {
        private readonly Master _master;

        /// <summary>
        /// Initializes the empty layouts of <paramref name="master"/>.
        /// </summary>
        internal CustomLayouts(Master master)
        {
            _master = master;
        }

        /// <summary>
        /// The layouts, in order.
        /// </summary>
        internal List<CustomLayout> Items { get; } = new List<CustomLayout>();

        /// <summary>
        /// Adds the layout on the clipboard after the other layouts.
        /// </summary>
        public CustomLayout Paste()
        {
            var application = _master.Presentation.Application;
            if (!(application.Clipboard is CustomLayout copied))
            {
                throw new COMException("The clipboard holds no layout.");
            }

            var pasted = copied.CopyInto(_master);
            Add(pasted);
            return pasted;
        }

        /// <summary>
        /// Enumerates the layouts in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Adds <paramref name="layout"/> after the other layouts.
        /// </summary>
        internal void Add(CustomLayout layout)
        {
            Items.Add(layout);
        }
    }
}
