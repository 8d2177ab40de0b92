/*
 * Helpers for Department objects held in an ObservableCollection: UpdateVal copies every field
 * into an existing instance, UpdateNo renumbers the No display index, and the Find methods scan in
 * order and return the first match or null. Name matches ignore surrounding whitespace and letter
 * case. The NameDeID variant skips the department with the given ID, so an edit can check for a
 * clashing name without matching itself.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class DepartmentExt
  {
    /// <summary>
    /// Copies in place rather than replacing the object, so references already held to _de see the
    /// new values.
    /// </summary>
    public static void UpdateVal(this Department _de, Department _new)
    {
      _de.No = _new.No;
      _de.DepartmentID = _new.DepartmentID;
      _de.DepartmentName = _new.DepartmentName;
      _de.Msg = _new.Msg;
    }

    public static void UpdateNo(this ObservableCollection<Department> _departments)
    {
      // No is 1-based and follows collection order: a three-item collection gets 1, 2, 3.
      for (int i = 0; i != _departments.Count; ++i)
      {
        _departments[i].No = i + 1;
      }
    }

    public static Department FindByDepartmentID(this ObservableCollection<Department> _departments,
                                                int _departmentID)
    {
      foreach (var de in _departments)
      {
        if (de.DepartmentID == _departmentID)
          return de;
      }
      return null;
    }

    public static Department FindByDepartmentName(this ObservableCollection<Department> _departments,
                                                   string _departmentName)
    {
      foreach (var de in _departments)
      {
        if (string.Compare(de.DepartmentName.Trim().ToLower(),
                           _departmentName.Trim().ToLower()) == 0)
          return de;
      }
      return null;
    }

    public static Department FindByDepartmentNameDeID(this ObservableCollection<Department> _departments,
                                                      string _departmentName, int _deID)
    {
      foreach (var de in _departments)
      {
        if (string.Compare(de.DepartmentName.Trim().ToLower(),
                           _departmentName.Trim().ToLower()) == 0)
        {
          if (de.DepartmentID != _deID)
            return de;
        }

      }
      return null;
    }
  }
}
