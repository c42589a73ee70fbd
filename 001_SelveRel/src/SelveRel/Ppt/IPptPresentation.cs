using System;

namespace SelveRel.Ppt
{
    /// <summary>
    /// A PowerPoint presentation, as the add-ins reach it (wraps Microsoft.Office.Interop.PowerPoint.Presentation).
    /// </summary>
    public interface IPptPresentation : IDisposable
    {
        /// <summary>
        /// Gets the file name of the presentation.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the path and file name of the presentation.
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Gets whether the presentation has been closed.
        /// </summary>
        bool IsClosed { get; }

        /// <summary>
        /// Gets the slides of the presentation.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Slides Slides { get; }

        /// <summary>
        /// Gets the designs (slide masters) of the presentation.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Designs Designs { get; }

        /// <summary>
        /// Names the next undo entry.
        /// </summary>
        void SetUndoText(string text);

        /// <summary>
        /// Closes the presentation.
        /// </summary>
        void Close();
    }
}
