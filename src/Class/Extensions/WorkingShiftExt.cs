/*
 * Copies WorkingShift fields and checks whether a shift's time range overlaps any other shift in a
 * list.
 */
using System.Collections.Generic;
using WPF.Model;

namespace WPF.Class.Extensions
{
  public static class WorkingShiftExt
  {
    public static void UpdateVal(this WorkingShift _ws, WorkingShift _new)
    {
      _ws.Shift = _new.Shift;
      _ws.OpenHours = _new.OpenHours;
      _ws.OpenMinutes = _new.OpenMinutes;
      _ws.CloseHours = _new.CloseHours;
      _ws.CloseMinutes = _new.CloseMinutes;
      _ws.Msg = _new.Msg;
    }

    public static bool IsDuplicate(this List<WorkingShift> _workingShifts,
                                   WorkingShift _wsh)
    {
      foreach (var ws in _workingShifts)
      {
        // Entries with the same Shift value are skipped, so a shift is never compared with itself.
        if (_wsh.Shift == ws.Shift) continue;

        var _open = _wsh.OpenHours * 60.0 + _wsh.OpenMinutes;
        var _close = _wsh.CloseHours * 60.0 + _wsh.CloseMinutes;
        var _wsOpen = ws.OpenHours * 60.0 + ws.OpenMinutes;
        var _wsClose = ws.CloseHours * 60.0 + ws.CloseMinutes;

        // A shift whose open and close both come to zero minutes or less counts as unset and is
        // never reported as overlapping.
        if ((_wsOpen <= 0.0 && _wsClose <= 0.0) || (_open <= 0.0 && _close <= 0.0)) continue;

        // Bounds are inclusive: 08:00–12:00 and 12:00–16:00 overlap because 720 equals 720.
        if (_open >= _wsOpen && _open <= _wsClose)
          return true;
        if (_close >= _wsOpen && _close <= _wsClose)
          return true;
        if (_open <= _wsOpen && _close >= _wsClose)
          return true;
      }
      return false;
    }
  }
}
