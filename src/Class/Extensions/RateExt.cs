/*
 * Keeps Rate items in step: copies fields between instances, numbers them in collection order, and
 * marks the one with a given RateID by its brush.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using WPF.Model;

namespace WPF.Class.Extensions
{
  static class RateExt
  {
    public static void UpdateVal(this Rate _rate, Rate _new)
    {
      _rate.RateID = _new.RateID;
      _rate.EmployeeID = _new.EmployeeID;
      _rate.Timeline = _new.Timeline;
      _rate.HrsRate = _new.HrsRate;
      _rate.Overtime = _new.Overtime;
    }

    public static void UpdateIndex(this ObservableCollection<Rate> _rates)
    {
      int i = 0;
      foreach (var rate in _rates)
        rate.NoDot = ++i;
    }

    public static void UpdateForeground(this ObservableCollection<Rate> _rates,
                                        int _rateid)
    {
      // The rate whose RateID matches gets the brush stored under key ffc67c00; every other rate
      // gets the one under ff212121.
      foreach (var rate in _rates)
        rate.Foreground = rate.RateID == _rateid ?
                          (SolidColorBrush)Application.Current.Resources["ffc67c00"] :
                          (SolidColorBrush)Application.Current.Resources["ff212121"];
    }
  }
}
