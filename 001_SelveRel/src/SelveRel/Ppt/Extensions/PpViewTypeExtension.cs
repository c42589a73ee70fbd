/*
 * Turns a PowerPoint view type into a readable label for log messages, with one fixed English
 * string per listed view. For example, ppViewSlideSorter gives "Slide Sorter".
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class PpViewTypeExtension
    {
        public static string GetLogValue(this PpViewType viewType)
        {
            switch (viewType)
            {
                case PpViewType.ppViewHandoutMaster:
                    return "Handout Master";
                case PpViewType.ppViewMasterThumbnails:
                    return "Master Thumbnails";
                case PpViewType.ppViewNormal:
                    return "Normal";
                case PpViewType.ppViewNotesMaster:
                    return "Notes Master";
                case PpViewType.ppViewNotesPage:
                    return "Notes Page";
                case PpViewType.ppViewOutline:
                    return "Outline";
                case PpViewType.ppViewPrintPreview:
                    return "Print Preview";
                case PpViewType.ppViewSlide:
                    return "Slide";
                case PpViewType.ppViewSlideMaster:
                    return "Slide Master";
                case PpViewType.ppViewSlideSorter:
                    return "Slide Sorter";
                case PpViewType.ppViewThumbnails:
                    return "Thumbnails";
                case PpViewType.ppViewTitleMaster:
                    return "Title Master";
                // Unlisted values, such as ppViewMixed or an integer cast to the enum, return the
                // phrase "is not known" rather than throwing. This means the method never throws
                // for any view type, and callers always get a string back.
                default:
                    return "is not known";
            }
        }
    }
}
