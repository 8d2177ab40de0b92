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
      // Visible is 0 in the Visibility enum, so Visible maps to Collapsed and Hidden or Collapsed
      // map to Visible. ConvertBack inverts the same way.
      var returnVal = (byte)(Visibility)value == 0 ? Visibility.Collapsed : Visibility.Visible;
      return returnVal;
    }

    public object ConvertBack(object value, Type targetType,
                              object parameter, CultureInfo culture)
    {
      return (byte)(Visibility)value == 0 ? Visibility.Collapsed : Visibility.Visible;
    }
  }
}
