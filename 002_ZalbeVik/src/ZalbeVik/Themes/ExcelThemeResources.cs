/*
 * Supplies a fixed background colour and builds a resource dictionary loaded from the
 * ExcelTheme.xaml component resource of the ZalbeVik assembly.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ZalbeVik.Themes
{
  internal class ExcelThemeResources
  {
    public static readonly Color ExcelBackgroundColor = new Color { A = 0xFF, R = 0x33, G = 0xC4, B = 0x81 };

    public static ResourceDictionary GetExcelThemeResourceDictionary()
    {
      return new ResourceDictionary
      {
        Source = new Uri("/ZalbeVik;component/Themes/ExcelTheme.xaml", UriKind.RelativeOrAbsolute)
      };
    }
  }
}
