// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.DocumentWindow (Office can't run here).
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A document window showing a presentation, at 100% zoom on a 96 dpi screen. Nothing is displayed here.
    /// </summary>
    public class DocumentWindow
    {
        /// <summary>
        /// The screen pixels of a point at 100% zoom on a 96 dpi screen.
        /// </summary>
        private const float PIXELS_PER_POINT = 96f / 72f;

        private readonly Dictionary<int, bool> _expandedSections = new Dictionary<int, bool>();

        /// <summary>
        /// Initializes a window on <paramref name="presentation"/>.
        /// </summary>
        internal DocumentWindow(Presentation presentation)
        {
            Presentation = presentation;
            HWND = presentation.Application.NextWindowHandle();
            View = new View(presentation);
            Selection = new Selection(this);
        }

        /// <summary>
        /// The presentation the window shows.
        /// </summary>
        public Presentation Presentation { get; }

        /// <summary>
        /// The handle of the window.
        /// </summary>
        public int HWND { get; }

        /// <summary>
        /// The view of the window.
        /// </summary>
        public View View { get; }

        /// <summary>
        /// The active pane of the window.
        /// </summary>
        public Pane ActivePane { get; } = new Pane();

        /// <summary>
        /// What is selected in the window.
        /// </summary>
        public Selection Selection { get; }

        /// <summary>
        /// The width of the left pane, in percent of the window.
        /// </summary>
        public int SplitVertical { get; set; }

        /// <summary>
        /// The height of the upper pane, in percent of the window.
        /// </summary>
        public int SplitHorizontal { get; set; }

        /// <summary>
        /// Makes the window the active window.
        /// </summary>
        public void Activate()
        {
            Presentation.Application.Activate(this);
        }

        /// <summary>
        /// Expands or collapses the section at the given 1-based index.
        /// </summary>
        public void ExpandSection(int sectionIndex, bool Expand)
        {
            _expandedSections[sectionIndex] = Expand;
        }

        /// <summary>
        /// Whether the section at the given 1-based index is expanded (sections start expanded).
        /// </summary>
        public bool IsSectionExpanded(int sectionIndex)
        {
            return !_expandedSections.TryGetValue(sectionIndex, out var isExpanded) || isExpanded;
        }

        /// <summary>
        /// The horizontal screen position, in pixels, of a horizontal position on the slide, in points.
        /// </summary>
        public int PointsToScreenPixelsX(float Points)
        {
            return (int)Math.Round(Points * PIXELS_PER_POINT);
        }

        /// <summary>
        /// The vertical screen position, in pixels, of a vertical position on the slide, in points.
        /// </summary>
        public int PointsToScreenPixelsY(float Points)
        {
            return (int)Math.Round(Points * PIXELS_PER_POINT);
        }

        /// <summary>
        /// Scrolls the window so that the given area of the slide shows (the whole slide always shows here).
        /// </summary>
        public void ScrollIntoView(float Left, float Top, float Width, float Height, MsoTriState Start = MsoTriState.msoTrue)
        {
        }
    }
}
