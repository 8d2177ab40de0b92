/*
 * Helpers for Status objects held in an ObservableCollection: UpdateVal copies every field into an
 * existing instance, UpdateNo assigns 1-based positions, and the Find methods scan in order and
 * return the first match or null.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class StatusExt
  {
    public static void UpdateVal(this Status _st, Status _new)
    {
      _st.No = _new.No;
      _st.StatusID = _new.StatusID;
      _st.StatusName = _new.StatusName;
      _st.Msg = _new.Msg;
    }

    public static void UpdateNo(this ObservableCollection<Status> _statuses)
    {
      for (int i = 0; i != _statuses.Count; ++i)
      {
        _statuses[i].No = i + 1;
      }
    }

    public static Status FindByStatusID(this ObservableCollection<Status> _statuses,
                                        int _statusID)
    {
      foreach (var st in _statuses)
      {
        if (st.StatusID == _statusID)
          return st;
      }
      return null;
    }

    public static Status FindByStatusName(this ObservableCollection<Status> _statuses,
                                          string _statusName)
    {
      foreach (var st in _statuses)
      {
        // Both names are trimmed and lowercased, so "Active " and "active" are the same status.
        if (string.Compare(st.StatusName.Trim().ToLower(),
                           _statusName.Trim().ToLower()) == 0)
          return st;
      }
      return null;
    }

    public static Status FindByStatusNameStID(this ObservableCollection<Status> _statuses,
                                              string _statusName, int _stID)
    {
      foreach (var st in _statuses)
      {
        if (string.Compare(st.StatusName.Trim().ToLower(),
                           _statusName.Trim().ToLower()) == 0)
        {
          // When the name matches, the status whose ID is _stID is passed over, so a result means
          // another status already has that name.
          if (st.StatusID != _stID)
            return st;
        }

      }
      return null;
    }
  }
}
