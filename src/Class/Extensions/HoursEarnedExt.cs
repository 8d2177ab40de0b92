/*
 * Copies HoursEarned fields between instances and detects time entries that overlap another entry
 * for the same employee on the same date.
 */
using System;
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class HoursEarnedExt
  {
    public static void UpdateVal(this HoursEarned _he, HoursEarned _new)
    {
      _he.HEID = _new.HEID;
      _he.EmployeeID = _new.EmployeeID;
      _he.Date = _new.Date;
      _he.OpenHours = _new.OpenHours;
      _he.OpenMinutes = _new.OpenMinutes;
      _he.CloseHours = _new.CloseHours;
      _he.CloseMinutes = _new.CloseMinutes;
      _he.IsOvertime = _new.IsOvertime;
      _he.RateID = _new.RateID;

      _he.Identifier = _new.Identifier;
      _he.FirstName = _new.FirstName;
      _he.LastName = _new.LastName;
      _he.Msg = _new.Msg;
    }

    public static bool IsDuplicate(this ObservableCollection<HoursEarned> _hoursEarneds,
                                   HoursEarned _he, bool _isAdd = false)
    {
      // Times become minutes since midnight: 9:30 gives 9 * 60 + 30 = 570.
      var _heOpen = Convert.ToDouble(_he.OpenHours) * 60.0 + Convert.ToDouble(_he.OpenMinutes);
      var _heClose = Convert.ToDouble(_he.CloseHours) * 60.0 + Convert.ToDouble(_he.CloseMinutes);

      foreach (var he in _hoursEarneds)
      {
        if (_he.EmployeeID != he.EmployeeID || _he.Date != he.Date) continue;
        // When editing (_isAdd false), the entry with the same HEID is the one being checked and
        // is skipped; when adding, every same-day entry is compared.
        if (!_isAdd && _he.HEID == he.HEID) continue;

        var _open = Convert.ToDouble(he.OpenHours) * 60.0 + Convert.ToDouble(he.OpenMinutes);
        var _close = Convert.ToDouble(he.CloseHours) * 60.0 + Convert.ToDouble(he.CloseMinutes);

        // The three tests catch a start inside an existing entry, an end inside it, or the new
        // entry enclosing it. Bounds are inclusive: 540–600 against 600–660 overlaps because 600
        // equals the close.
        if (_heOpen >= _open && _heOpen <= _close)
          return true;
        if (_heClose >= _open && _heClose <= _close)
          return true;
        if (_heOpen <= _open && _heClose >= _close)
          return true;
      }
      return false;
    }
  }
}
