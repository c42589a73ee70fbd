/*
 * Maps the program's colors onto the active Word document's theme and writes them into Word color
 * formats. Each theme-color property reads the matching slot live from the active document unless
 * LockThemeColors has cached all ten slots; in that case it returns the cached value until
 * UnLockThemeColors clears the cache. SetColor and SetLineAndFillForeColor write the RGB value and
 * then call GetWordThemeColor. When the color equals one of the ten theme slots, they also set the
 * object theme color. CurrentColor takes Accent1 as its value on the first read, unless a value
 * was assigned before that.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using SelveRel.Office;
using System;
using System.Collections.Generic;
using ColorFormat = Microsoft.Office.Interop.Word.ColorFormat;

namespace SelveRel.Word
{
    public sealed class OfficeColorManagerWord : OfficeColorManager, IOfficeColorManagerWord
    {
        #region Private members

        /// <summary>
        /// Taken from the provider once; every live theme read goes through its ActiveDocument, so
        /// those reads depend on a document being active.
        /// </summary>
        readonly IWordApplication _application;

        /// <summary>
        /// Set by the first read or write of CurrentColor, so the Accent1 default never overwrites
        /// a value that was assigned before any read.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Backing value for CurrentColor; it is meaningful only once _isInitialized is true.
        /// </summary>
        PuColor _currentColor;
        /// <summary>
        /// Cache of the ten theme colors, filled by LockThemeColors and cleared by
        /// UnLockThemeColors; while it is null, every theme property queries Word.
        /// </summary>
        Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the application; no document is read until a color property is used.
        /// </summary>
        public OfficeColorManagerWord(IWordApplicationProvider applicationProvider)
        {
            _application = applicationProvider.Application_Word;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Lazily defaults to the theme's Accent1. For example, a first read with nothing set
        /// resolves ThemeColorAccent1 and stores it, and later theme changes do not alter the
        /// stored value.
        /// </summary>
        public override PuColor CurrentColor
        {
            get
            {
                if (_isInitialized) return _currentColor;
                // The default is resolved from the cache if one is locked, otherwise from the live
                // theme at the moment of this first read.
                _currentColor = ThemeColorAccent1; //default theme color
                _isInitialized = true;
                return _currentColor;
            }

            set
            {
                // An assignment before any read also marks the value as initialized, which
                // suppresses the Accent1 default.
                _currentColor = value;
                if (!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }

        /// <summary>
        /// Each ThemeColor property follows the same pattern. Without a cache it converts the Win32
        /// RGB of its slot from the active document's theme on every call. With a cache it returns
        /// the stored value, which stays fixed while locked even if the document theme changes.
        /// </summary>
        public override PuColor ThemeColorLight1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    // Live path: one round trip through ActiveDocument and the theme scheme per
                    // call.
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB);
                }

                // The cache always holds all ten slots, so this lookup cannot miss while it is
                // set.
                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];
            }
        }

        public override PuColor ThemeColorDark1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark1];
            }
        }

        public override PuColor ThemeColorLight2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2];
            }
        }

        public override PuColor ThemeColorDark2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];
            }
        }

        /// <summary>
        /// Accent1 also supplies CurrentColor's default and is the first slot that
        /// GetWordThemeColor compares against.
        /// </summary>
        public override PuColor ThemeColorAccent1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent1];
            }
        }

        public override PuColor ThemeColorAccent2
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent2];
            }
        }

        public override PuColor ThemeColorAccent3
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent3];
            }
        }

        public override PuColor ThemeColorAccent4
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent4];
            }
        }

        public override PuColor ThemeColorAccent5
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent5];
            }
        }

        public override PuColor ThemeColorAccent6
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(_application.ActiveDocument.DocumentTheme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB);
                }

                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];
            }
        }

        /// <summary>
        /// Ignores the parent argument and returns Unknown for every input.
        /// </summary>
        public override ColorBackgroundStyle GetBackgroundStyle(object parent)
        {
            return ColorBackgroundStyle.Unknown;
        }


        /// <summary>
        /// The RGB value is written first, so the format carries the right color even when no theme
        /// slot matches. On a match, ObjectThemeColor is also set, tying the format to that theme
        /// slot.
        /// </summary>
        public void SetColor(ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                colorFormat.RGB = puColor.ToWin32Color();
                WdThemeColorIndex themeColor = GetWordThemeColor(puColor);
                // wdNotThemeColor means no slot matched or the lookup failed; in either case the
                // plain RGB write is kept.
                if (themeColor != WdThemeColorIndex.wdNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = themeColor;
                }
            }
            catch (Exception)
            {
                // If any call in the try block throws, for example setting ObjectThemeColor, only
                // the RGB value is written again. An exception thrown here is not caught and
                // reaches the caller.
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// The body matches SetColor step for step, so a change to one likely needs the same change
        /// in the other.
        /// </summary>
        public void SetLineAndFillForeColor(ColorFormat colorFormat, PuColor puColor)
        {
            try
            {
                colorFormat.RGB = puColor.ToWin32Color();
                WdThemeColorIndex themeColor = GetWordThemeColor(puColor);
                if (themeColor != WdThemeColorIndex.wdNotThemeColor)
                {
                    colorFormat.ObjectThemeColor = themeColor;
                }
            }
            catch (Exception)
            {
                colorFormat.RGB = puColor.ToWin32Color();
            }
        }

        /// <summary>
        /// Reads the theme scheme once and converts each of the ten slots to a PuColor. Afterwards
        /// the property reads, including GetWordThemeColor's ten comparisons, hit this dictionary
        /// instead of Word. A second call replaces the cache with the current theme.
        /// </summary>
        protected override void LockThemeColors()
        {
            ThemeColorScheme themeColors = _application.ActiveDocument.DocumentTheme.ThemeColorScheme;
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
                                 {
                                     {MsoThemeColorSchemeIndex.msoThemeLight1, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeDark1, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeLight2, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeDark2, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent1, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent2, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent3, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent4, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent5, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)},
                                     {MsoThemeColorSchemeIndex.msoThemeAccent6, PuColor.CreateFromWin32(themeColors.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)}
                                 };
        }

        /// <summary>
        /// Dropping the cache returns every theme property to live reads from the active document.
        /// </summary>
        protected override void UnLockThemeColors()
        {
            _themeColorsRGB = null;
        }
        #endregion Public

        #region Private

        /// <summary>
        /// Compares against the slots in a fixed order: Accent1 to Accent6, then Dark1, Dark2,
        /// Light1 and Light2, and the first equal slot wins. For example, if Accent2 and Dark1
        /// share an RGB value, wdThemeColorAccent2 is returned. Without a cache, each comparison
        /// reads Word, so one call can make up to ten live lookups.
        /// </summary>
        WdThemeColorIndex GetWordThemeColor(PuColor puColor)
        {
            try
            {
                if (puColor.Equals(ThemeColorAccent1)) return WdThemeColorIndex.wdThemeColorAccent1;
                if (puColor.Equals(ThemeColorAccent2)) return WdThemeColorIndex.wdThemeColorAccent2;
                if (puColor.Equals(ThemeColorAccent3)) return WdThemeColorIndex.wdThemeColorAccent3;
                if (puColor.Equals(ThemeColorAccent4)) return WdThemeColorIndex.wdThemeColorAccent4;
                if (puColor.Equals(ThemeColorAccent5)) return WdThemeColorIndex.wdThemeColorAccent5;
                if (puColor.Equals(ThemeColorAccent6)) return WdThemeColorIndex.wdThemeColorAccent6;
                if (puColor.Equals(ThemeColorDark1)) return WdThemeColorIndex.wdThemeColorMainDark1;
                if (puColor.Equals(ThemeColorDark2)) return WdThemeColorIndex.wdThemeColorMainDark2;
                if (puColor.Equals(ThemeColorLight1)) return WdThemeColorIndex.wdThemeColorMainLight1;
                if (puColor.Equals(ThemeColorLight2)) return WdThemeColorIndex.wdThemeColorMainLight2;
                return WdThemeColorIndex.wdNotThemeColor;
            }
            catch (Exception)
            {
                // A failure while reading the theme is reported as no match, which leaves callers
                // with only the RGB value written.
                return WdThemeColorIndex.wdNotThemeColor;
            }
        }

        #endregion Private
    }
}
