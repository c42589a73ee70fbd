/*
 * Treats a placeholder as a title when its type is the plain, center or vertical title
 * placeholder. Every other type, including subtitle, returns false.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class PlaceholderFormatExtension
    {
        public static bool IsTitle(this PlaceholderFormat placeholderFormat)
        {
            return (placeholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle
                   || placeholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle
                   || placeholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle);
        }
    }
}
