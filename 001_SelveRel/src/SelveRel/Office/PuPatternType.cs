namespace SelveRel.Office
{
    public enum PuPatternType
    {
        PatternMixed = -2, // 0xFFFFFFFE
        Pattern5Percent = 1, // 0x00000001
        Pattern10Percent = 2, // 0x00000002
        Pattern20Percent = 3, // 0x00000003
        Pattern25Percent = 4, // 0x00000004
        Pattern30Percent = 5, // 0x00000005
        Pattern40Percent = 6, // 0x00000006
        Pattern50Percent = 7, // 0x00000007
        Pattern60Percent = 8, // 0x00000008
        Pattern70Percent = 9, // 0x00000009
        Pattern75Percent = 10, // 0x0000000A
        Pattern80Percent = 11, // 0x0000000B
        Pattern90Percent = 12, // 0x0000000C
        PatternDarkHorizontal = 13, // 0x0000000D
        PatternDarkVertical = 14, // 0x0000000E
        PatternDarkDownwardDiagonal = 15, // 0x0000000F
        PatternDarkUpwardDiagonal = 16, // 0x00000010
        PatternSmallCheckerBoard = 17, // 0x00000011
        PatternTrellis = 18, // 0x00000012
        PatternLightHorizontal = 19, // 0x00000013
        PatternLightVertical = 20, // 0x00000014
        PatternLightDownwardDiagonal = 21, // 0x00000015
        PatternLightUpwardDiagonal = 22, // 0x00000016
        PatternSmallGrid = 23, // 0x00000017
        PatternDottedDiamond = 24, // 0x00000018
        PatternWideDownwardDiagonal = 25, // 0x00000019
        PatternWideUpwardDiagonal = 26, // 0x0000001A
        PatternDashedUpwardDiagonal = 27, // 0x0000001B
        PatternDashedDownwardDiagonal = 28, // 0x0000001C
        PatternNarrowVertical = 29, // 0x0000001D
        PatternNarrowHorizontal = 30, // 0x0000001E
        PatternDashedVertical = 31, // 0x0000001F
        PatternDashedHorizontal = 32, // 0x00000020
        PatternLargeConfetti = 33, // 0x00000021
        PatternLargeGrid = 34, // 0x00000022
        PatternHorizontalBrick = 35, // 0x00000023
        PatternLargeCheckerBoard = 36, // 0x00000024
        PatternSmallConfetti = 37, // 0x00000025
        PatternZigZag = 38, // 0x00000026
        PatternSolidDiamond = 39, // 0x00000027
        PatternDiagonalBrick = 40, // 0x00000028
        PatternOutlinedDiamond = 41, // 0x00000029
        PatternPlaid = 42, // 0x0000002A
        PatternSphere = 43, // 0x0000002B
        PatternWeave = 44, // 0x0000002C
        PatternDottedGrid = 45, // 0x0000002D
        PatternDivot = 46, // 0x0000002E
        PatternShingle = 47, // 0x0000002F
        PatternWave = 48, // 0x00000030
        PatternHorizontal = 49, // 0x00000031
        PatternVertical = 50, // 0x00000032
        PatternCross = 51, // 0x00000033
        PatternDownwardDiagonal = 52, // 0x00000034
        PatternUpwardDiagonal = 53, // 0x00000035
        PatternDiagonalCross = 54, // 0x00000036
    }
}
