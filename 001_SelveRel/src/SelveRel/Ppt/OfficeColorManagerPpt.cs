/*
 * Supplies the current PowerPoint theme colors to the shared Office color manager. Each theme
 * color getter reads live from the slide master of the current design, unless LockThemeColors has
 * stored a snapshot. In that case the getter returns the snapshot until UnLockThemeColors clears
 * it. The current design is the active slide's design, with the active presentation's first design
 * as the fallback. CurrentColor defaults lazily to accent 1, and GetBackgroundStyle climbs the
 * Parent chain from any object to its slide to read that slide's background style.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Coloring;
using SelveRel.Ppt.Exceptions;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Presentation = Microsoft.Office.Interop.PowerPoint.Presentation;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;

namespace SelveRel.Ppt
{
    public sealed class OfficeColorManagerPpt : Office.OfficeColorManager
    {
        /// <summary>
        /// Parsed again on every read of StickyNotesColor.
        /// </summary>
        private const string STICKY_NOTES_YELLOW_HEXA = "#FFFF80";
        private readonly IPptApplication _pptApplication;
        /// <summary>
        /// A separate flag rather than a test on _currentColor, so a color set through the setter
        /// is never replaced by the accent default.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Null while unlocked. Otherwise it holds the ten scheme entries captured by
        /// LockThemeColors, and every getter uses it instead of reading through interop.
        /// </summary>
        private Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;
        private PuColor _currentColor;

        public OfficeColorManagerPpt(IPptApplication pptApplication)
            : base()
        {
            _pptApplication = pptApplication;
        }

        /// <summary>
        /// Builds a new PuColor on every access.
        /// </summary>
        public static PuColor StickyNotesColor
        {
            get
            {
                return PuColor.CreateFromHtmlColor(STICKY_NOTES_YELLOW_HEXA);
            }
        }

        public override PuColor CurrentColor
        {
            get
            {
                if(_isInitialized)
                {
                    return _currentColor;
                }

                // The first read without a prior set takes accent 1 as it is at that moment,
                // locked or live. The value is then kept even if the theme changes later.
                _currentColor = ThemeColorAccent1;
                _isInitialized = true;
                return _currentColor;
            }
            set
            {
                _currentColor = value;
                // Marking initialized here stops a later first read from overwriting the assigned
                // color with accent 1.
                if(!_isInitialized)
                {
                    _isInitialized = true;
                }
            }
        }

        private Design CurrentDesign
        {
            get
            {
                // The active slide is null when no slide is selected, and ?? then falls back to
                // the first design. Designs is 1-based, so index 1 is the first entry.
                try
                {
                    return _pptApplication.ActiveWindow2.ActiveSlide?.Design ?? _pptApplication.ActivePresentation.Designs[1];
                }
                catch (PowerPointException)
                {
                    // If reading the window throws PowerPointException, the first design is used.
                    // This still needs an active presentation with at least one design.
                    return _pptApplication.ActivePresentation.Designs[1];
                }
            }
        }

        public override PuColor ThemeColorLight1
        {
            get 
            {
                // An unlocked read goes through interop and evaluates CurrentDesign again each
                // time. Two reads in a row can therefore come from different designs if the active
                // slide changes in between.
                if (_themeColorsRGB == null)
                {
                    // The interop RGB value is a Win32 color integer, which CreateFromWin32
                    // converts.
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB);
                }
                // A locked read returns the snapshot even if the theme has changed since
                // LockThemeColors ran.
                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];
            }
        }

        public override PuColor ThemeColorDark1
        {
            get
            {
                if (_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB);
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
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight2];
            }
        }

        public override PuColor ThemeColorDark2
        {
            get
            {
                if(_themeColorsRGB == null)
                {
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];
            }
        }

        public override PuColor ThemeColorAccent1
        {
            get
            {
                if(_themeColorsRGB == null)
                {
                    // CurrentColor also uses this getter for its default on first read.
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB);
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
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB);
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
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB);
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
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB);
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
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB);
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
                    // Same live-or-snapshot pattern as the other nine theme getters.
                    return PuColor.CreateFromWin32(CurrentDesign.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB);
                }
                return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];
            }
        }

        /// <summary>
        /// Example: for a Shape on a slide, the first pass replaces parent with shape.Parent, the
        /// Slide, and the second pass builds the slide wrapper. Each pass either returns or moves
        /// one level up.
        /// </summary>
        public override Office.ColorBackgroundStyle GetBackgroundStyle(object parent)
        {
            while(true)
            {
                switch (parent)
                {
                    case Slide slide:
                        // Creates a temporary PptSlide wrapper with the application's undo service
                        // and this manager, only to read its BackgroundStyle.
                        return new PptSlide(slide, _pptApplication.UndoService, this).BackgroundStyle;
                    case Shape shape:
                        parent = shape.Parent;
                        continue;
                    // Null and the presentation or application level have no slide above them, so
                    // the walk stops with Unknown.
                    case null:
                    case Presentation _:
                    case Application _:
                        return Office.ColorBackgroundStyle.Unknown;
                }

                // For any other object type, Parent is reached through late binding. If the object
                // has no such member, or the call fails, the catch-all returns Unknown instead of
                // throwing.
                try
                {
                    parent = ((dynamic)parent).Parent;
                }
                catch
                {
                    return Office.ColorBackgroundStyle.Unknown;
                }
            }
        }

        /// <summary>
        /// Reads the scheme once, so all ten entries come from the same design. Calling it again
        /// replaces the earlier snapshot.
        /// </summary>
        protected override void LockThemeColors()
        {
            ThemeColorScheme currentThemeColorScheme = CurrentDesign.SlideMaster.Theme.ThemeColorScheme;
            _themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
            {
                {
                    MsoThemeColorSchemeIndex.msoThemeLight1,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeDark1,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeLight2,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeLight2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeDark2,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeDark2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent1,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent2,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent2).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent3,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent3).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent4,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent4).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent5,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent5).RGB)
                },
                {
                    MsoThemeColorSchemeIndex.msoThemeAccent6,
                    PuColor.CreateFromWin32(currentThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent6).RGB)
                }
            };
        }

        /// <summary>
        /// After this, every theme getter reads live from PowerPoint again.
        /// </summary>
        protected override void UnLockThemeColors()
        {
            _themeColorsRGB = null;
        }
    }
}
