// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Comment (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A comment on a slide.
    /// </summary>
    public class Comment
    {
        private readonly Comments _comments;

        /// <summary>
        /// The text of the comment.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// Deletes the comment.
        /// </summary>
        public void Delete()
        {
            _comments.Items.Remove(this);
        }
    }
}
