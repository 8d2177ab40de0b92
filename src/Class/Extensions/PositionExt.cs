/*
 * Helpers for Position objects in an ObservableCollection: UpdateVal copies every field into an
 * existing instance, UpdateNo renumbers the display index, and the Find methods return the first
 * match or null. Name lookups trim and lowercase both sides, so " Manager" matches "manager".
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class PositionExt
  {
    public static void UpdateVal(this Position _po, Position _new)
    {
      _po.No = _new.No;
      _po.PositionID = _new.PositionID;
      _po.PositionName = _new.PositionName;
      _po.Msg = _new.Msg;
    }

    public static void UpdateNo(this ObservableCollection<Position> _positions)
    {
      for (int i = 0; i != _positions.Count; ++i)
      {
        // No is 1-based and follows collection order, so it must be rerun after items are
        // inserted, removed or moved.
        _positions[i].No = i + 1;
      }
    }

    public static Position FindByPositionID(this ObservableCollection<Position> _positions,
                                            int _positionID)
    {
      foreach (var po in _positions)
      {
        if (po.PositionID == _positionID)
          return po;
      }
      return null;
    }

    public static Position FindByPositionName(this ObservableCollection<Position> _positions,
                                              string _positionName)
    {
      foreach (var po in _positions)
      {
        if (string.Compare(po.PositionName.Trim().ToLower(),
                           _positionName.Trim().ToLower()) == 0)
          return po;
      }
      return null;
    }

    public static Position FindByPositionNamePoID(this ObservableCollection<Position> _positions,
                                                  string _positionName, int _poID)
    {
      foreach (var po in _positions)
      {
        if (string.Compare(po.PositionName.Trim().ToLower(),
                           _positionName.Trim().ToLower()) == 0)
        {
          // Skips the position being edited, so only a different position with the same name is
          // returned as a clash.
          if (po.PositionID != _poID)
            return po;
        }

      }
      return null;
    }
  }
}
