/*
 * Converts texture alignments between PuTextureAlignment and both the Office and Aspose enums by
 * integer cast. Only the Aspose direction checks its input.
 */
using PuCommon.Model.Logging;

namespace SelveRel.Office.EnumsConversion
{
    public static class PuTextureAlignmentConversions
    {
        private const int MaxTextureAlignment = 8;

        public static PuTextureAlignment ToPuTextureAlignment(this Aspose.Slides.RectangleAlignment alignment)
        {
            // NotDefined and values above 8 are logged and become TextureAlignmentMixed instead of
            // an undefined member. For example, 9 gives TextureAlignmentMixed, while 8 is cast
            // through unchanged.
            if (alignment == Aspose.Slides.RectangleAlignment.NotDefined || (int)alignment > MaxTextureAlignment)
            {
                LogHelper.Debug("Aspose alignment does not match with possible alignments: " + alignment.ToString());
                return PuTextureAlignment.TextureAlignmentMixed;
            }

            return (PuTextureAlignment)alignment;
        }

        public static Microsoft.Office.Core.MsoTextureAlignment ToOfficeTextureAlignment(this PuTextureAlignment alignment)
        {
            return (Microsoft.Office.Core.MsoTextureAlignment)alignment;
        }

        public static PuTextureAlignment ToPuTextureAlignment(this Microsoft.Office.Core.MsoTextureAlignment alignment)
        {
            return (PuTextureAlignment)alignment;
        }
    }
}
