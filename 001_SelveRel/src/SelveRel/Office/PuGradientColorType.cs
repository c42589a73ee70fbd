/*
 * Gradient color kinds, with Mixed at -2 and the others numbered as in MsoGradientColorType.
 */
namespace SelveRel.Office
{
    public enum PuGradientColorType
    {
        GradientColorMixed = -2, // 0xFFFFFFFE
        GradientOneColor = 1, // 0x00000001
        GradientTwoColors = 2, // 0x00000002
        GradientPresetColors = 3, // 0x00000003
        GradientMultiColor = 4, // 0x00000004
    }
}
