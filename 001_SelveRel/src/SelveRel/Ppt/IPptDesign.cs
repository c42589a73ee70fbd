/*
 * A design with its index and slide master; its interop Design is internal.
 */
namespace SelveRel.Ppt
{
    public interface IPptDesign
    {
        int Index { get; }

        IPptMaster SlideMaster { get; }

        internal Microsoft.Office.Interop.PowerPoint.Design InteropDesign { get; }
    }
}
