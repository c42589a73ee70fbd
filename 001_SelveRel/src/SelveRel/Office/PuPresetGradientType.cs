namespace SelveRel.Office
{
    public enum PuPresetGradientType
    {
        PresetGradientMixed = -2, // 0xFFFFFFFE
        GradientEarlySunset = 1, // 0x00000001
        GradientLateSunset = 2, // 0x00000002
        GradientNightfall = 3, // 0x00000003
        GradientDaybreak = 4, // 0x00000004
        GradientHorizon = 5, // 0x00000005
        GradientDesert = 6, // 0x00000006
        GradientOcean = 7, // 0x00000007
        GradientCalmWater = 8, // 0x00000008
        GradientFire = 9, // 0x00000009
        GradientFog = 10, // 0x0000000A
        GradientMoss = 11, // 0x0000000B
        GradientPeacock = 12, // 0x0000000C
        GradientWheat = 13, // 0x0000000D
        GradientParchment = 14, // 0x0000000E
        GradientMahogany = 15, // 0x0000000F
        GradientRainbow = 16, // 0x00000010
        GradientRainbowII = 17, // 0x00000011
        GradientGold = 18, // 0x00000012
        GradientGoldII = 19, // 0x00000013
        GradientBrass = 20, // 0x00000014
        GradientChrome = 21, // 0x00000015
        GradientChromeII = 22, // 0x00000016
        GradientSilver = 23, // 0x00000017
        GradientSapphire = 24, // 0x00000018
    }
}
