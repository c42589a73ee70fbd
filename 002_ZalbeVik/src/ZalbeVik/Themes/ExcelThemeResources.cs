using System;
using System.Windows;
using System.Windows.Media;

namespace ZalbeVik.Themes
{
  internal class ExcelThemeResources
  {
    public static readonly Color ExcelBackgroundColor = (Color)ColorConverter.ConvertFromString("#33C481");

    public static ResourceDictionary GetExcelThemeResourceDictionary()
    {
      return new ResourceDictionary
      {
        Source = new Uri("/ZalbeVik;component/Themes/ExcelTheme.xaml", UriKind.RelativeOrAbsolute)
      };
    }
  }
}
