/*
 * Converts a double of seconds since local 1 January 1970 to a DateTime and back through the
 * DateTimeExt methods; each direction casts the value directly.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WPF.Class.Extensions;

namespace WPF.Class
{
  internal class SecondsToDateConverter : IValueConverter
  {
    public object Convert(object value, Type targetType,
                          object parameter, CultureInfo culture)
    {
      var time = (double)value;
      return time.ToDateTime1970();
    }

    public object ConvertBack(object value, Type targetType,
                              object parameter, CultureInfo culture)
    {
      var dt = (DateTime)value;
      return dt.ToTimestamp1970();
    }
  }
}
