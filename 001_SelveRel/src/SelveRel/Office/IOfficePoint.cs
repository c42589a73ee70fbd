/*
 * One chart point with its bounding box as doubles, its data label, and deletion.
 */
namespace SelveRel.Office
{
    public interface IOfficePoint
    {
        double Left { get; }

        double Top { get; }

        double Width { get; }

        double Height { get; }

        IOfficeDataLabel DataLabel { get; }

        void Delete();
    }
}
