/*
 * Presents a sequence of comment wrappers as a one-based, read-only collection; nothing is cached,
 * so Count and the indexer walk the sequence again on every call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using PuCommon.Model;
using PuCommon.Model.Contracts;

using SelveRel.Office;

using ElroFen.Properties;

#pragma warning disable IDE0025, IDE1006, IDE0028, IDE0042

namespace SelveRel.Ppt
{
    internal class PptCommentCollection : IPptCommentCollection
    {
        private readonly IEnumerable<IPptComment> _comments;

        public PptCommentCollection(IEnumerable<IPptComment> comments, IOfficeUndoService undoService)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(comments, nameof(comments)));
            _comments = comments;
        }

        public int Count => _comments.Count();

        /// <summary>
        /// Index is one-based, so 1 reads element 0. Zero, negative values or values past Count
        /// make ElementAtOrDefault return null, which becomes an ArgumentException carrying the
        /// index; a null element does too.
        /// </summary>
        public IPptComment this[int index] =>
            _comments.ElementAtOrDefault(index - 1) ?? throw new System.ArgumentException(
                string.Format(Translations.ERROR_NO_COMMENT_FOUND_AT_INDEX_X_IN_THE_COMMENTS_COLLECTION,
                    index));

        public IEnumerator<IPptComment> GetEnumerator()
        {
            return _comments.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
