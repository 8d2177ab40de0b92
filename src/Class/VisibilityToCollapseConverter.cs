using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace WPF.Class
{
  class VisibilityToCollapseConverter : IValueConverter
  {
    public object Convert(object value, Type targetType,
                          object parameter, CultureInfo culture)
    {
      // Visible maps to Collapsed, and Hidden or Collapsed map to Visible. ConvertBack inverts the
      // same way.
      return (Visibility)value == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType,
                              object parameter, CultureInfo culture)
    {
      return (Visibility)value == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
    }
  }
}
