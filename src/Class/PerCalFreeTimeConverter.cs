/*
 * Turns a start and end minute into a width proportional to a full day, scaled to a given total
 * width.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace WPF.Class
{
  class PerCalFreeTimeConverter : IMultiValueConverter
  {
    /// <summary>
    /// 24 * 60 - 1 = 1439, so a span from minute 0 to 1439 fills the whole width.
    /// </summary>
    private const double totalMinutes = 24 * 60 - 1;

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      var startMinute = (double)values[0];
      var endMinute = (double)values[1];
      var minutes = endMinute - startMinute;
      var percent = minutes * 100 / totalMinutes;

      var totalwidth = (double)values[2];
      return (percent * totalwidth) / 100;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
