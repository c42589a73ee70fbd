// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.CustomLayout (Office can't run here).
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A layout of a slide master: the shapes slides following it start from.
    /// </summary>
    public class CustomLayout
    {
        private readonly Master _master;

        /// <summary>
        /// Initializes an empty layout of <paramref name="master"/> (null: a layout on the clipboard).
        /// </summary>
        internal CustomLayout(Master master, string name)
        {
            _master = master;
            Name = name;
            Shapes = new Shapes(this, master?.Presentation);
        }

        /// <summary>
        /// The master the layout belongs to.
        /// </summary>
        public dynamic Parent => _master;

        /// <summary>
        /// The design the layout belongs to.
        /// </summary>
        public Design Design => _master?.Design;

        /// <summary>
        /// The 1-based position of the layout in its master.
        /// </summary>
        public int Index => _master.CustomLayouts.Items.IndexOf(this) + 1;

        /// <summary>
        /// The name of the layout.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The shapes on the layout.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// The theme colors of the layout (those of its master).
        /// </summary>
        public ThemeColorScheme ThemeColorScheme => _master.Theme.ThemeColorScheme;

        /// <summary>
        /// Deletes the layout.
        /// </summary>
        public void Delete()
        {
            if (_master.Presentation.Slides.Items.Any(slide => slide.FollowedLayout == this))
            {
                throw new COMException("A layout that slides follow cannot be deleted.");
            }

            _master.CustomLayouts.Items.Remove(this);
        }

        /// <summary>
        /// Shows the layout in the document window.
        /// </summary>
        public void Select()
        {
            var window = _master.Presentation.Window ?? throw new COMException("The presentation is not shown in a window.");
            window.View.Slide = this;
        }

        /// <summary>
        /// Puts a copy of the layout on the clipboard.
        /// </summary>
        public void Copy()
        {
            _master.Presentation.Application.Clipboard = CopyInto(null);
        }

        /// <summary>
        /// A copy of the layout, with copies of its shapes, for <paramref name="master"/>.
        /// </summary>
        internal CustomLayout CopyInto(Master master)
        {
            var copy = new CustomLayout(master, Name);
            foreach (var shape in Shapes.Items)
            {
                copy.Shapes.Add(shape.Clone());
            }

            return copy;
        }
    }
}
