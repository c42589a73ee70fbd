/*
 * Matches PuColor values against the ten theme colors supplied by a subclass, writes colors into
 * Office Core, PowerPoint, Excel and Word color formats, and builds palettes that pair each theme
 * color with five lighter or darker sub-colors. Each setter resolves an Office theme slot through
 * exact equality (GetThemeColor); the PowerPoint setter can also resolve one through hue and
 * saturation (GetThemeColorFromSubColor). MapThemeColorIndex then swaps Light/Dark slots for
 * Text/Background slots according to the background style, and any exception falls back to a plain
 * RGB write. LockTheme and UnLockTheme wrap the subclass hooks and set or clear a cached palette.
 * While that palette is cached, GetThemePalette returns it whatever style is asked for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.ColorSpaces;
using PuCommon.Model.Coloring;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;
using SelveRel.Office.Extensions;

namespace SelveRel.Office
{
    /// <summary>
    /// Subclasses supply the ten theme colors, the current color, the background style of a parent
    /// object and the lock hooks. Every lookup here reads those properties again rather than
    /// copying them.
    /// </summary>
    public abstract class OfficeColorManager : IOfficeColorManager
    {
        /// <summary>
        /// HSL lightness bounds on a 0–100 scale. GetHslAndLightFactors uses them to spot pure
        /// white and pure black, and GetSubColors divides by WHITE_LIGHT to turn a factor into a
        /// tint/shade fraction.
        /// </summary>
        private const double WHITE_LIGHT = 100;
        private const double BLACK_LIGHT = 0;
        /// <summary>
        /// Colors with lightness at or above this value, other than pure white, get _lightFactors;
        /// all other colors, other than pure black, get _darkFactors.
        /// </summary>
        private const double DARK_LIGHT_THRESHOLD = 80;
        /// <summary>
        /// Length of every sub-color list; GetSubColors reads indexes 0 to SUB_COLORS_COUNT - 1 of
        /// each factor array, so each array needs at least this many entries.
        /// </summary>
        private const int SUB_COLORS_COUNT = 5;

        /// <summary>
        /// Lightness changes for the five sub-colors. A positive factor gives tintAndShade (100 -
        /// f) / 100 and a negative one gives (-100 - f) / 100. For example, black 50 gives 0.5,
        /// dark -75 gives -0.25 and white -95 gives -0.05.
        /// </summary>
        private readonly double[] _blackFactors = new double[] { 50, 65, 75, 85, 95 };
        private readonly double[] _darkFactors = new double[] { 20, 40, 60, -75, -50 };
        private readonly double[] _lightFactors = new double[] { -90, -75, -50, -25, -10 };
        private readonly double[] _whiteFactors = new double[] { -95, -85, -75, -65, -50 };

        /// <summary>
        /// Palette cached by LockTheme; while it is non-null, GetThemePalette returns it unchanged.
        /// </summary>
        private PuThemePalette _currentThemePalette;

        public abstract PuColor CurrentColor { get; set; }

        public abstract PuColor ThemeColorLight1 { get; }

        public abstract PuColor ThemeColorDark1 { get; }

        public abstract PuColor ThemeColorLight2 { get; }

        public abstract PuColor ThemeColorDark2 { get; }

        public abstract PuColor ThemeColorAccent1 { get; }

        public abstract PuColor ThemeColorAccent2 { get; }

        public abstract PuColor ThemeColorAccent3 { get; }

        public abstract PuColor ThemeColorAccent4 { get; }

        public abstract PuColor ThemeColorAccent5 { get; }

        public abstract PuColor ThemeColorAccent6 { get; }

        public abstract ColorBackgroundStyle GetBackgroundStyle(object parent);

        /// <summary>
        /// The int is cast straight to MsoThemeColorIndex, so any value outside the ten handled
        /// slots yields an empty string.
        /// </summary>
        public string GetColorFromTheme(int msoThemeColorIndex)
        {
            return GetColorFromTheme((MsoThemeColorIndex)msoThemeColorIndex);
        }

        /// <summary>
        /// Uses exact equality, checked in the order accents, Dark1, Dark2, Light1, Light2, so when
        /// two theme colors are equal the first one in that order wins. An exception from Equals or
        /// a subclass getter yields msoNotThemeColor.
        /// </summary>
        public MsoThemeColorIndex GetThemeColor(PuColor puColor)
        {
            try
            {
                if (puColor.Equals(ThemeColorAccent1))
                    return MsoThemeColorIndex.msoThemeColorAccent1;
                if (puColor.Equals(ThemeColorAccent2))
                    return MsoThemeColorIndex.msoThemeColorAccent2;
                if (puColor.Equals(ThemeColorAccent3))
                    return MsoThemeColorIndex.msoThemeColorAccent3;
                if (puColor.Equals(ThemeColorAccent4))
                    return MsoThemeColorIndex.msoThemeColorAccent4;
                if (puColor.Equals(ThemeColorAccent5))
                    return MsoThemeColorIndex.msoThemeColorAccent5;
                if (puColor.Equals(ThemeColorAccent6))
                    return MsoThemeColorIndex.msoThemeColorAccent6;
                if (puColor.Equals(ThemeColorDark1))
                    return MsoThemeColorIndex.msoThemeColorDark1;
                if (puColor.Equals(ThemeColorDark2))
                    return MsoThemeColorIndex.msoThemeColorDark2;
                if (puColor.Equals(ThemeColorLight1))
                    return MsoThemeColorIndex.msoThemeColorLight1;
                if (puColor.Equals(ThemeColorLight2))
                    return MsoThemeColorIndex.msoThemeColorLight2;
                return MsoThemeColorIndex.msoNotThemeColor;
            }
            catch (Exception)
            {
                return MsoThemeColorIndex.msoNotThemeColor;
            }
        }

        /// <summary>
        /// Writes RGB first, so the color is already set even if the theme lookup or the
        /// ObjectThemeColor assignment throws; the catch then writes the same RGB again.
        /// </summary>
        public void SetColor(Microsoft.Office.Core.ColorFormat colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle)
        {
            try
            {
                colorFormat.RGB = puColor.ToWin32Color();
                var themeColorIndex = GetThemeColor(puColor);
                // Only exact theme matches gain a theme slot; the slot is remapped for the
                // background style, so Dark1 on a Dark background becomes Background1.
                if (themeColorIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = MapThemeColorIndex(themeColorIndex, backgroundStyle);
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// Unlike the other setters, this one writes RGB only when no theme slot applies or an
        /// exception occurs. That means a theme-linked color keeps its link instead of being
        /// overwritten with a fixed RGB.
        /// </summary>
        public void SetColorPpt(Microsoft.Office.Interop.PowerPoint.ColorFormat colorFormat, PuColor puColor,
            ColorBackgroundStyle backgroundStyle)
        {
            try
            {
                var themeColorIndex = GetThemeColor(puColor);
                // Computed up front even when the exact match below succeeds; it yields
                // msoNotThemeColor when Brightness or TintAndShade is NaN.
                var themeColorIndexFromSub = GetThemeColorFromSubColor(puColor);

                if (themeColorIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = MapThemeColorIndex(themeColorIndex, backgroundStyle);
                else if (themeColorIndexFromSub != MsoThemeColorIndex.msoNotThemeColor && puColor.TintAndShade != 0 &&
                         puColor.Brightness != 0)
                {
                    // The theme slot is assigned before TintAndShade and Brightness, so the
                    // adjustments are applied to the slot chosen here.
                    colorFormat.ObjectThemeColor = MapThemeColorIndex(themeColorIndexFromSub, backgroundStyle);
                    colorFormat.TintAndShade = puColor.TintAndShade;
                    colorFormat.Brightness = puColor.Brightness;
                }
                else
                    colorFormat.RGB = puColor.ToWin32Color();
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// Same flow as SetColor, with the Excel interop ColorFormat type.
        /// </summary>
        public void SetColorExcel(Microsoft.Office.Interop.Excel.ColorFormat colorFormat, PuColor puColor,
            ColorBackgroundStyle backgroundStyle)
        {
            try
            {
                colorFormat.RGB = puColor.ToWin32Color();
                var themeColorIndex = GetThemeColor(puColor);
                if (themeColorIndex != MsoThemeColorIndex.msoNotThemeColor)
                    colorFormat.ObjectThemeColor = MapThemeColorIndex(themeColorIndex, backgroundStyle);
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// Delegates to the dynamic version, which detects the Word ColorFormat at run time and
        /// converts the index to the Word enum.
        /// </summary>
        public void SetColorWord(Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor,
            ColorBackgroundStyle backgroundStyle)
        {
            SetColorWordDynamic(colorFormat, puColor, backgroundStyle);
        }

        /// <summary>
        /// Takes dynamic so one body can serve Word and other color formats that expose RGB and
        /// ObjectThemeColor, with member binding happening at run time. The RGB write inside the
        /// catch is not guarded, so an exception from it reaches the caller.
        /// </summary>
        public void SetColorWordDynamic(dynamic colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle)
        {
            try
            {
                colorFormat.RGB = puColor.ToWin32Color();
                var themeColorIndex = GetThemeColor(puColor);
                if (themeColorIndex != MsoThemeColorIndex.msoNotThemeColor)
                {
                    var mappedIndex = MapThemeColorIndex(themeColorIndex, backgroundStyle);
                    // Word's ObjectThemeColor takes WdThemeColorIndex, so the mapped
                    // MsoThemeColorIndex is translated. Any other format receives the Mso value as
                    // it is.
                    if (colorFormat is Microsoft.Office.Interop.Word.ColorFormat)
                        colorFormat.ObjectThemeColor = ToWdThemeColorIndex(mappedIndex);
                    else
                        colorFormat.ObjectThemeColor = mappedIndex;
                }
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// Compares hue and saturation only, so lighter or darker variants of a theme color also
        /// count. Exact matching is left to GetThemeColor and GetThemeColorType.
        /// </summary>
        public bool IsThemeColor(PuColor puColor)
        {
            return puColor.EqualsHueAndSaturation(ThemeColorLight1) ||
                   puColor.EqualsHueAndSaturation(ThemeColorDark1) ||
                   puColor.EqualsHueAndSaturation(ThemeColorLight2) ||
                   puColor.EqualsHueAndSaturation(ThemeColorDark2) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent1) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent2) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent3) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent4) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent5) ||
                   puColor.EqualsHueAndSaturation(ThemeColorAccent6);
        }

        /// <summary>
        /// Checks Light1 first and the accents last, the reverse of GetThemeColor. So if Light1
        /// equals an accent, this returns Light1 while GetThemeColor returns the accent slot.
        /// </summary>
        public ThemeColorType GetThemeColorType(PuColor puColor)
        {
            if (puColor.Equals(ThemeColorLight1))
                return ThemeColorType.Light1;
            if (puColor.Equals(ThemeColorDark1))
                return ThemeColorType.Dark1;
            if (puColor.Equals(ThemeColorLight2))
                return ThemeColorType.Light2;
            if (puColor.Equals(ThemeColorDark2))
                return ThemeColorType.Dark2;
            if (puColor.Equals(ThemeColorAccent1))
                return ThemeColorType.Accent1;
            if (puColor.Equals(ThemeColorAccent2))
                return ThemeColorType.Accent2;
            if (puColor.Equals(ThemeColorAccent3))
                return ThemeColorType.Accent3;
            if (puColor.Equals(ThemeColorAccent4))
                return ThemeColorType.Accent4;
            if (puColor.Equals(ThemeColorAccent5))
                return ThemeColorType.Accent5;
            if (puColor.Equals(ThemeColorAccent6))
                return ThemeColorType.Accent6;
            return ThemeColorType.None;
        }

        /// <summary>
        /// Returns the name that GetName gives for the matched type, ThemeColorType.None included.
        /// </summary>
        public string GetThemeColorName(PuColor puColor)
        {
            return GetThemeColorType(puColor).GetName();
        }

        /// <summary>
        /// Without a lock, None and Light build the light-ordered palette and every other style
        /// builds the dark-ordered one. Each call builds a new palette and recomputes every
        /// sub-color.
        /// </summary>
        public PuThemePalette GetThemePalette(ColorBackgroundStyle backgroundStyle)
        {
            if (_currentThemePalette != null)
                return _currentThemePalette;
            if (backgroundStyle == ColorBackgroundStyle.None ||
                backgroundStyle == ColorBackgroundStyle.Light)
                return GetThemeLightPalette();
            return GetThemeDarkPalette();
        }

        /// <summary>
        /// The subclass hook runs before the palette is cached. Because GetThemePalette returns an
        /// existing cache, calling LockTheme a second time without UnLockTheme keeps the first
        /// palette, even when the style differs.
        /// </summary>
        public void LockTheme(ColorBackgroundStyle backgroundStyle)
        {
            LogHelper.Trace("Lock theme");
            LockThemeColors();
            _currentThemePalette = GetThemePalette(backgroundStyle);
        }

        /// <summary>
        /// Clearing the cache lets the next GetThemePalette call build a fresh palette from the
        /// current theme colors.
        /// </summary>
        public void UnLockTheme()
        {
            LogHelper.Trace("Unlock theme");
            UnLockThemeColors();
            _currentThemePalette = null;
        }

        /// <summary>
        /// Hooks that LockTheme and UnLockTheme call; what they do depends on the subclass.
        /// </summary>
        protected abstract void LockThemeColors();

        protected abstract void UnLockThemeColors();

        /// <summary>
        /// Matches on hue and saturation, so a sub-color made lighter or darker from a theme color
        /// still maps to that color's slot. NaN adjustments mean the color did not come from a
        /// sub-color and are rejected first.
        /// </summary>
        private MsoThemeColorIndex GetThemeColorFromSubColor(PuColor puColor)
        {
            try
            {
                if (float.IsNaN(puColor.Brightness) || float.IsNaN(puColor.TintAndShade))
                    return MsoThemeColorIndex.msoNotThemeColor;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent1))
                    return MsoThemeColorIndex.msoThemeColorAccent1;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent2))
                    return MsoThemeColorIndex.msoThemeColorAccent2;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent3))
                    return MsoThemeColorIndex.msoThemeColorAccent3;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent4))
                    return MsoThemeColorIndex.msoThemeColorAccent4;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent5))
                    return MsoThemeColorIndex.msoThemeColorAccent5;
                if (puColor.EqualsHueAndSaturation(ThemeColorAccent6))
                    return MsoThemeColorIndex.msoThemeColorAccent6;
                if (puColor.EqualsHueAndSaturation(ThemeColorDark1))
                    return MsoThemeColorIndex.msoThemeColorDark1;
                if (puColor.EqualsHueAndSaturation(ThemeColorDark2))
                    return MsoThemeColorIndex.msoThemeColorDark2;
                if (puColor.EqualsHueAndSaturation(ThemeColorLight1))
                    return MsoThemeColorIndex.msoThemeColorLight1;
                if (puColor.EqualsHueAndSaturation(ThemeColorLight2))
                    return MsoThemeColorIndex.msoThemeColorLight2;
                return MsoThemeColorIndex.msoNotThemeColor;
            }
            catch (Exception)
            {
                return MsoThemeColorIndex.msoNotThemeColor;
            }
        }

        /// <summary>
        /// Order for light backgrounds: Light1, Dark1, Light2, Dark2, then the six accents, each
        /// with its sub-colors.
        /// </summary>
        private PuThemePalette GetThemeLightPalette()
        {
            var themeColorsList = new List<PuThemeColors>
            {
                new(ThemeColorType.Light1, ThemeColorLight1, GetSubColors(ThemeColorLight1)),
                new(ThemeColorType.Dark1, ThemeColorDark1, GetSubColors(ThemeColorDark1)),
                new(ThemeColorType.Light2, ThemeColorLight2, GetSubColors(ThemeColorLight2)),
                new(ThemeColorType.Dark2, ThemeColorDark2, GetSubColors(ThemeColorDark2)),
                new(ThemeColorType.Accent1, ThemeColorAccent1, GetSubColors(ThemeColorAccent1)),
                new(ThemeColorType.Accent2, ThemeColorAccent2, GetSubColors(ThemeColorAccent2)),
                new(ThemeColorType.Accent3, ThemeColorAccent3, GetSubColors(ThemeColorAccent3)),
                new(ThemeColorType.Accent4, ThemeColorAccent4, GetSubColors(ThemeColorAccent4)),
                new(ThemeColorType.Accent5, ThemeColorAccent5, GetSubColors(ThemeColorAccent5)),
                new(ThemeColorType.Accent6, ThemeColorAccent6, GetSubColors(ThemeColorAccent6))
            };
            return new PuThemePalette(SUB_COLORS_COUNT, themeColorsList);
        }

        /// <summary>
        /// Same entries as the light palette, but each Light/Dark pair is swapped so Dark1 and
        /// Dark2 come before their Light partners; the accents keep their order.
        /// </summary>
        private PuThemePalette GetThemeDarkPalette()
        {
            var themeColorsList = new List<PuThemeColors>
            {
                new(ThemeColorType.Dark1, ThemeColorDark1, GetSubColors(ThemeColorDark1)),
                new(ThemeColorType.Light1, ThemeColorLight1, GetSubColors(ThemeColorLight1)),
                new(ThemeColorType.Dark2, ThemeColorDark2, GetSubColors(ThemeColorDark2)),
                new(ThemeColorType.Light2, ThemeColorLight2, GetSubColors(ThemeColorLight2)),
                new(ThemeColorType.Accent1, ThemeColorAccent1, GetSubColors(ThemeColorAccent1)),
                new(ThemeColorType.Accent2, ThemeColorAccent2, GetSubColors(ThemeColorAccent2)),
                new(ThemeColorType.Accent3, ThemeColorAccent3, GetSubColors(ThemeColorAccent3)),
                new(ThemeColorType.Accent4, ThemeColorAccent4, GetSubColors(ThemeColorAccent4)),
                new(ThemeColorType.Accent5, ThemeColorAccent5, GetSubColors(ThemeColorAccent5)),
                new(ThemeColorType.Accent6, ThemeColorAccent6, GetSubColors(ThemeColorAccent6))
            };
            return new PuThemePalette(SUB_COLORS_COUNT, themeColorsList);
        }

        /// <summary>
        /// With style None, the index is returned unchanged. For any other style, Light and Dark
        /// slots are turned into Text/Background slots: Light1 becomes Text1 on Dark and
        /// Background1 otherwise, and Dark1 becomes Background1 on Dark and Text1 otherwise. The
        /// same pattern applies to the pair-2 slots.
        /// </summary>
        private static MsoThemeColorIndex MapThemeColorIndex(MsoThemeColorIndex themeColorIndex,
            ColorBackgroundStyle backgroundStyle)
        {
            if (backgroundStyle == ColorBackgroundStyle.None)
                return themeColorIndex;
            MsoThemeColorIndex mappedIndex;
            switch (themeColorIndex)
            {
                case MsoThemeColorIndex.msoThemeColorLight1:
                    mappedIndex = backgroundStyle == ColorBackgroundStyle.Dark
                        ? MsoThemeColorIndex.msoThemeColorText1
                        : MsoThemeColorIndex.msoThemeColorBackground1;
                    break;
                case MsoThemeColorIndex.msoThemeColorLight2:
                    mappedIndex = backgroundStyle == ColorBackgroundStyle.Dark
                        ? MsoThemeColorIndex.msoThemeColorText2
                        : MsoThemeColorIndex.msoThemeColorBackground2;
                    break;
                case MsoThemeColorIndex.msoThemeColorDark1:
                    mappedIndex = backgroundStyle == ColorBackgroundStyle.Dark
                        ? MsoThemeColorIndex.msoThemeColorBackground1
                        : MsoThemeColorIndex.msoThemeColorText1;
                    break;
                case MsoThemeColorIndex.msoThemeColorDark2:
                    mappedIndex = backgroundStyle == ColorBackgroundStyle.Dark
                        ? MsoThemeColorIndex.msoThemeColorBackground2
                        : MsoThemeColorIndex.msoThemeColorText2;
                    break;
                // Accents and indexes that are already Text or Background pass through unchanged.
                default:
                    mappedIndex = themeColorIndex;
                    break;
            }

            return mappedIndex;
        }

        /// <summary>
        /// One-to-one translation to Word's enum, covering the Main Light/Dark slots, accents and
        /// Text/Background slots; any other value becomes wdNotThemeColor.
        /// </summary>
        private static WdThemeColorIndex ToWdThemeColorIndex(MsoThemeColorIndex themeColorIndex)
        {
            return themeColorIndex switch
            {
                MsoThemeColorIndex.msoThemeColorDark1 => WdThemeColorIndex.wdThemeColorMainDark1,
                MsoThemeColorIndex.msoThemeColorLight1 => WdThemeColorIndex.wdThemeColorMainLight1,
                MsoThemeColorIndex.msoThemeColorDark2 => WdThemeColorIndex.wdThemeColorMainDark2,
                MsoThemeColorIndex.msoThemeColorLight2 => WdThemeColorIndex.wdThemeColorMainLight2,
                MsoThemeColorIndex.msoThemeColorAccent1 => WdThemeColorIndex.wdThemeColorAccent1,
                MsoThemeColorIndex.msoThemeColorAccent2 => WdThemeColorIndex.wdThemeColorAccent2,
                MsoThemeColorIndex.msoThemeColorAccent3 => WdThemeColorIndex.wdThemeColorAccent3,
                MsoThemeColorIndex.msoThemeColorAccent4 => WdThemeColorIndex.wdThemeColorAccent4,
                MsoThemeColorIndex.msoThemeColorAccent5 => WdThemeColorIndex.wdThemeColorAccent5,
                MsoThemeColorIndex.msoThemeColorAccent6 => WdThemeColorIndex.wdThemeColorAccent6,
                MsoThemeColorIndex.msoThemeColorText1 => WdThemeColorIndex.wdThemeColorText1,
                MsoThemeColorIndex.msoThemeColorBackground1 => WdThemeColorIndex.wdThemeColorBackground1,
                MsoThemeColorIndex.msoThemeColorText2 => WdThemeColorIndex.wdThemeColorText2,
                MsoThemeColorIndex.msoThemeColorBackground2 => WdThemeColorIndex.wdThemeColorBackground2,
                _ => WdThemeColorIndex.wdNotThemeColor
            };
        }

        /// <summary>
        /// Only the ten base slots return the matching theme color's ToString text. Text/Background
        /// indexes, such as MapThemeColorIndex produces, fall into the default case and yield an
        /// empty string.
        /// </summary>
        public string GetColorFromTheme(MsoThemeColorIndex msoThemeColorIndex)
        {
            switch (msoThemeColorIndex)
            {
                case MsoThemeColorIndex.msoThemeColorDark1:
                    return ThemeColorDark1.ToString();
                case MsoThemeColorIndex.msoThemeColorLight1:
                    return ThemeColorLight1.ToString();
                case MsoThemeColorIndex.msoThemeColorDark2:
                    return ThemeColorDark2.ToString();
                case MsoThemeColorIndex.msoThemeColorLight2:
                    return ThemeColorLight2.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent1:
                    return ThemeColorAccent1.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent2:
                    return ThemeColorAccent2.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent3:
                    return ThemeColorAccent3.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent4:
                    return ThemeColorAccent4.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent5:
                    return ThemeColorAccent5.ToString();
                case MsoThemeColorIndex.msoThemeColorAccent6:
                    return ThemeColorAccent6.ToString();
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds SUB_COLORS_COUNT variants by applying each lightness factor to the HSL form of
        /// the theme color, and stores alongside each one the tint/shade fraction derived from that
        /// factor.
        /// </summary>
        private List<PuColor> GetSubColors(PuColor themeColor)
        {
            var subColors = new List<PuColor>();
            var (hslColor, lightFactors) = GetHslAndLightFactors(themeColor);
            for (var i = 0; i < SUB_COLORS_COUNT; i++)
            {
                var lightColor = hslColor.ChangeLightness(lightFactors[i]);
                float tintAndShade;
                // The sign of the factor decides the formula. For a light color, -90 gives (-100 +
                // 90) / 100 = -0.1 and -10 gives -0.9. For a dark color, 20 gives (100 - 20) / 100
                // = 0.8.
                if (lightFactors[i] < 0)
                    tintAndShade = (float)((-WHITE_LIGHT - lightFactors[i]) / WHITE_LIGHT);
                else
                    tintAndShade = (float)((WHITE_LIGHT - lightFactors[i]) / WHITE_LIGHT);
                // The variant goes through a GDI color, with its tintAndShade value attached,
                // before it becomes a PuColor.
                subColors.Add(PuColor.CreateFromGdi(lightColor.ToColor(), tintAndShade));
            }

            return subColors;
        }

        /// <summary>
        /// Chooses the factor set from the color's lightness. Values within 1e-06 of 100 use the
        /// white factors and values within 1e-06 of 0 use the black factors. Any other value of at
        /// least 80 uses _lightFactors, and the rest use _darkFactors. For example, lightness 90
        /// picks _lightFactors and lightness 50 picks _darkFactors.
        /// </summary>
        private (HslColor hslColor, double[] lightFactors) GetHslAndLightFactors(PuColor color)
        {
            var hslColor = color.Color.ToHslColor();
            double[] lightFactors;
            if (hslColor.Light.EqualsTo(WHITE_LIGHT, 1e-06))
                lightFactors = _whiteFactors;
            else if (hslColor.Light.EqualsTo(BLACK_LIGHT, 1e-06))
                lightFactors = _blackFactors;
            else if (hslColor.Light >= DARK_LIGHT_THRESHOLD)
                lightFactors = _lightFactors;
            else
                lightFactors = _darkFactors;
            return (hslColor, lightFactors);
        }
    }
}
