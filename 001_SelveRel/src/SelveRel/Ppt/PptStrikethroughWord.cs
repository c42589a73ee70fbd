/*
 * Immutable holder that pairs a word's text with a start and a length, all set at construction.
 */
namespace SelveRel.Ppt;

public class PptStrikethroughWord
{
    public PptStrikethroughWord(string value, int runStart, int runLength)
    {
        this.Value = value;
        this.RunStart = runStart;
        this.RunLength = runLength;
    }

    public int RunStart { get; }

    public int RunLength { get; }

    public string Value { get; }
}
