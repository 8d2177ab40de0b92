/*
 * Makes an element Visible only when the bound value, read through its string form, parses to
 * exactly 200; every other number collapses it.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace WPF.Class
{
  class SearchMenuConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
    {
      var val = double.Parse(value.ToString());

      return val == 200 ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
