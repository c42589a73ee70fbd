/*
 * Wraps a PowerPoint interop Comment so callers can read its text directly and delete it, with
 * each delete first recording an undo state.
 */
using Microsoft.Office.Interop.PowerPoint;

using PuCommon.Model.Contracts;
using PuCommon.Model.Pattern;

using SelveRel.Office;

#pragma warning disable IDE0009, IDE1006, IDE0028, IDE0058, IDE0042

namespace SelveRel.Ppt
{
    public class PptComment : IPptComment
    {
        private readonly Comment _comment;
        private readonly IOfficeUndoService _undoService;

        public PptComment(Comment comment, IOfficeUndoService undoService)
        {
            _comment = comment;
            _undoService = undoService;
        }

        /// <summary>
        /// The text of the specified comment. Read/write String.
        /// </summary>
        public string Text => _comment.Text;

        /// <summary>
        /// Deletes the specified comment.
        /// </summary>
        public void Delete()
        {
            // Saving state before the delete lets the undo service restore the comment; in the
            // other order the saved state would no longer hold it.
            _undoService        .SaveState();
            _comment.Delete();
        }
    }
}
