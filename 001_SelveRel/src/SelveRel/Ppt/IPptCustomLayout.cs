/*
 * Describes a PowerPoint custom layout as an IViewSlide, with its index, design, slide master name
 * and theme color scheme, five boolean Has properties, and delete and copy. The interop
 * CustomLayout sits behind an internal interface member, so code outside the assembly works
 * through the other members.
 */
namespace SelveRel.Ppt
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using SelveRel.Office;

    public interface IPptCustomLayout: IViewSlide
    {
        internal CustomLayout InteropCustomLayout { get; }

        int Index { get; }

        IPptDesign PptDesign { get; }

        bool HasCustomLayout { get; }

        bool HasAgendaCustomLayout { get; }

        bool HasDividerCustomLayout { get; }

        bool HasTemplatesCustomLayout { get; }

        bool HasTombstonesCustomLayout { get; }

        string SlideMasterName { get; }

        IThemeColorScheme ThemeColorScheme { get; }

        void Delete();

        void Copy();
    }
}
