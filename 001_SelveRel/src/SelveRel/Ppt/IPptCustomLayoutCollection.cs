namespace SelveRel.Ppt
{
    using System.Collections.Generic;

    /// <summary>
    /// Custom layouts reached by index with a count, and enumerable as IPptCustomLayout.
    /// </summary>
    public interface IPptCustomLayoutCollection: IEnumerable<IPptCustomLayout>
    {
        IPptCustomLayout this[int index] { get; }

        int Count { get; }
    }
}
