namespace SelveRel.Office
{
    public enum PuFillType
    {
        FillMixed = -2, // 0xFFFFFFFE
        FillSolid = 1, // 0x00000001
        FillPatterned = 2, // 0x00000002
        FillGradient = 3, // 0x00000003
        FillTextured = 4, // 0x00000004
        FillBackground = 5, // 0x00000005
        FillPicture = 6, // 0x00000006
    }
}
