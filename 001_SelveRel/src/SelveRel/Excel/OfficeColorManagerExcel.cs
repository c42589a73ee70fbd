/*
 * Supplies Excel theme colors and color writing to the shared Office color manager. Each theme
 * color property normally reads the active workbook's theme scheme over COM on every call. Between
 * LockThemeColors and UnLockThemeColors, the properties answer from a dictionary captured at lock
 * time. CurrentColor falls back to the Accent1 theme color on its first read unless a value was
 * set earlier. SetColor writes the RGB value to an Excel ColorFormat and also tags it with a theme
 * index when GetThemeColor reports one.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Coloring;
using SelveRel.Office;
using ColorFormat = Microsoft.Office.Interop.Excel.ColorFormat;

namespace SelveRel.Excel
{
	/// <summary />
	public sealed class OfficeColorManagerExcel : OfficeColorManager
	{
		/// <summary>
		/// Taken from the provider once at construction; every live theme read goes through its
		/// ActiveWorkbook.
		/// </summary>
		private readonly IExcelApplication _application;
    /// <summary>
    /// Becomes true on the first read or write of CurrentColor, so the Accent1 default is applied
    /// at most once.
    /// </summary>
    private bool                       _isInitialized;

    /// <summary>
    /// Null means unlocked, and the getters read the workbook live. Otherwise it holds all ten
    /// scheme entries captured by LockThemeColors.
    /// </summary>
    private Dictionary<MsoThemeColorSchemeIndex, PuColor> _themeColorsRGB;

    private PuColor _currentColor;

    public OfficeColorManagerExcel(IExcelApplicationProvider applicationProvider)
		{
			_application = applicationProvider.Application_Excel;
		}

    public override PuColor CurrentColor
		{
			get
			{
				// After the first access the stored color is returned unchanged, even if the
				// workbook theme changes later.
				if (_isInitialized)
				{
					return _currentColor;
				}

			  // The default is evaluated at this moment, so it comes from the lock snapshot if one
			  // exists and otherwise from the active workbook, which must then be present.
			  _currentColor = ThemeColorAccent1;
				_isInitialized = true;
				return _currentColor;
			}

			// Setting marks the manager initialized, so an explicitly set color, including one set
			// before any read, is never overwritten by the Accent1 default.
			set
			{
				_currentColor = value;
				if (!_isInitialized)
				{
					_isInitialized = true;
				}
			}
		}


    public override PuColor ThemeColorLight1
		{
			get
			{
				// The same pattern repeats for all ten theme properties. Unlocked, each read is a
				// fresh COM call against ActiveWorkbook.Theme. Locked, it is a dictionary lookup
				// that reflects the theme at lock time.
				if (_themeColorsRGB == null)
				{
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeLight1;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
				}

				return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeLight1];
			}
		}

    public override PuColor ThemeColorDark1
		{
			get
			{
				if (_themeColorsRGB == null)
				{
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeDark1;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeLight2;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeDark2;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
				}

				return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeDark2];
			}
		}

    public override PuColor ThemeColorAccent1
		{
			get
			{
				if (_themeColorsRGB == null)
				{
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent1;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent2;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent3;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent4;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent5;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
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
					MsoThemeColorSchemeIndex msoThemeColor = MsoThemeColorSchemeIndex.msoThemeAccent6;
					return PuColor.CreateFromWin32(_application.ActiveWorkbook.Theme.ThemeColorScheme.Colors(msoThemeColor).RGB);
				}

				return _themeColorsRGB[MsoThemeColorSchemeIndex.msoThemeAccent6];
			}
		}

		/// <summary />
		public override ColorBackgroundStyle GetBackgroundStyle(
			// ReSharper disable once NotAccessedVariable, UnusedParameter.Global 
			// ReSharper disable once UnusedParameter.Global
			object parent)
		{
			// לכל דבר שלהם יש סגנון רקע שונה
			return ColorBackgroundStyle.Unknown;
		}

    public void SetColor(ColorFormat colorFormat, PuColor puColor)
		{
			try
			{

        // RGB is written first, so the format already shows the right color if the theme-index
        // steps below fail.
        colorFormat.RGB = puColor.ToWin32Color();
        MsoThemeColorIndex themeColor = GetThemeColor(puColor);
				// msoNotThemeColor means no theme slot was found, and the format keeps only its
				// plain RGB value.
				if (themeColor != MsoThemeColorIndex.msoNotThemeColor)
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
    /// Reads every scheme entry from the active workbook in one pass. After this, the ten getters
    /// ignore theme edits and workbook switches until unlocked. Calling it again replaces the
    /// snapshot with current values.
    /// </summary>
    protected override void LockThemeColors()
    {
			var themeColorScheme = _application.ActiveWorkbook.Theme.ThemeColorScheme;
			_themeColorsRGB = new Dictionary<MsoThemeColorSchemeIndex, PuColor>
			{
					{ MsoThemeColorSchemeIndex.msoThemeLight1, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeLight1).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeDark1, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeDark1).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeLight2, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeLight2).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeDark2, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeDark2).RGB) },
          { MsoThemeColorSchemeIndex.msoThemeAccent1, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent1).RGB) },
          { MsoThemeColorSchemeIndex.msoThemeAccent2, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent2).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeAccent3, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent3).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeAccent4, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent4).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeAccent5, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent5).RGB) },
					{ MsoThemeColorSchemeIndex.msoThemeAccent6, PuColor.CreateFromWin32(themeColorScheme.Colors( MsoThemeColorSchemeIndex.msoThemeAccent6).RGB) }
			};
		}

    protected override void UnLockThemeColors()
    {
      // Dropping the snapshot sends every theme getter back to live COM reads.
      _themeColorsRGB = null;
    }
  }
}
