// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Master (Office can't run here).
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A slide master (or the handout master): its layouts, shapes, theme and custom data.
    /// </summary>
    public class Master
    {
        private readonly Presentation _presentation;

        /// <summary>
        /// Initializes the master of <paramref name="design"/> (null for the handout master) in <paramref name="presentation"/>.
        /// </summary>
        internal Master(Design design, Presentation presentation, string name)
        {
            Design = design;
            _presentation = presentation;
            Name = name;
            CustomLayouts = new CustomLayouts(this);
            Shapes = new Shapes(this, presentation);
            if (design != null)
            {
                // As in Office, a slide master comes with a layout for blank slides.
                CustomLayouts.Add(new CustomLayout(this, "Blank"));
            }
        }

        /// <summary>
        /// The name of the master.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The theme of the master.
        /// </summary>
        public OfficeTheme Theme { get; } = new OfficeTheme();

        /// <summary>
        /// The layouts of the master.
        /// </summary>
        public CustomLayouts CustomLayouts { get; }

        /// <summary>
        /// The shapes on the master.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// The custom data of the master.
        /// </summary>
        public CustomerData CustomerData { get; } = new CustomerData();

        /// <summary>
        /// The design the master belongs to; null for the handout master.
        /// </summary>
        internal Design Design { get; }

        /// <summary>
        /// The presentation the master is in.
        /// </summary>
        internal Presentation Presentation => _presentation;

        /// <summary>
        /// Deletes the master with its design.
        /// </summary>
        public void Delete()
        {
            if (Design == null || _presentation.Designs.Count == 1)
            {
                throw new COMException("This master cannot be deleted.");
            }

            _presentation.Designs.Items.Remove(Design);
        }
    }
}
