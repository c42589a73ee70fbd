namespace SelveRel.Office
{
    public enum PuGradientStyle
    {
        GradientMixed = -2, // 0xFFFFFFFE
        GradientHorizontal = 1, // 0x00000001
        GradientVertical = 2, // 0x00000002
        GradientDiagonalUp = 3, // 0x00000003
        GradientDiagonalDown = 4, // 0x00000004
        GradientFromCorner = 5, // 0x00000005
        GradientFromTitle = 6, // 0x00000006
        GradientFromCenter = 7, // 0x00000007
    }
}
