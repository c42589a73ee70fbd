namespace SelveRel.Office
{
    public enum PuTextureAlignment
    {
        TextureAlignmentMixed = -2, // 0xFFFFFFFE
        TextureTopLeft = 0, // 0x00000000
        TextureTop = 1, // 0x00000001
        TextureTopRight = 2, // 0x00000002
        TextureLeft = 3, // 0x00000003
        TextureCenter = 4, // 0x00000004
        TextureRight = 5, // 0x00000005
        TextureBottomLeft = 6, // 0x00000006
        TextureBottom = 7, // 0x00000007
        TextureBottomRight = 8, // 0x00000008
    }
}
