/*
 * Supplies Word theme resources: each call builds a new resource dictionary loaded from the packed
 * WordTheme.xaml, plus a fixed background color.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace CalreNix.Themes
{
    internal class WordThemeResources
    {
        public static ResourceDictionary GetWordThemeResourceDictionary()
        {
            return new ResourceDictionary { Source = new Uri("/CalreNix;component/Themes/WordTheme.xaml", UriKind.RelativeOrAbsolute) };
        }

        public static readonly Color WordBackgroundColor = (Color)ColorConverter.ConvertFromString("#41A5EE");
    }
}
