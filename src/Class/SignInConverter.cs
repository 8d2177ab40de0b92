/*
 * Builds a new Employee from three bound values in fixed order: values[0] as IsManager, values[1]
 * as Username and values[2] as Password. ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WPF.Model;

namespace WPF.Class
{
  class SignInConverter : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType,
                          object parameter, CultureInfo culture)
    {
      return new Employee
      {
        IsManager = (bool)values[0],
        Username = values[1].ToString(),
        Password = values[2].ToString()
      };
    }

    public object[] ConvertBack(object value, Type[] targetTypes,
                                object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
