// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Design (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A design (slide master with its layouts and theme) of a presentation.
    /// </summary>
    public class Design
    {
        private readonly Presentation _presentation;

        /// <summary>
        /// Initializes a design of <paramref name="presentation"/> whose master is named <paramref name="name"/>
        /// and has the layouts "Title Slide" and "Title and Content".
        /// </summary>
        internal Design(Presentation presentation, string name)
        {
            _presentation = presentation;
            SlideMaster = new Master(this, presentation, name);
            SlideMaster.CustomLayouts.Add(new CustomLayout(SlideMaster, "Title Slide"));
            SlideMaster.CustomLayouts.Add(new CustomLayout(SlideMaster, "Title and Content"));
        }

        /// <summary>
        /// The 1-based position of the design in the presentation.
        /// </summary>
        public int Index => _presentation.Designs.Items.IndexOf(this) + 1;

        /// <summary>
        /// The slide master of the design.
        /// </summary>
        public Master SlideMaster { get; }
    }
}
