namespace SelveRel.Ppt
{
    using System.Collections.Generic;

    /// <summary>
    /// Comments reached by index with a count, and enumerable as IPptComment.
    /// </summary>
    public interface IPptCommentCollection: IEnumerable<IPptComment>
    {
        IPptComment this[int index] { get; }

        int Count { get; }
    }
}
