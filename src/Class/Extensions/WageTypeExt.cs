/*
 * Helpers for WageType objects in an ObservableCollection: UpdateVal copies ID, name and Msg into
 * an existing instance, and the Find methods return the first wage type matching an ID or a name,
 * or null. Unlike the other lookup helpers here, there is no renumbering method.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class WageTypeExt
  {
    public static void UpdateVal(this WageType _wt, WageType _new)
    {
      _wt.WageTypeID = _new.WageTypeID;
      _wt.WageTypeName = _new.WageTypeName;
      _wt.Msg = _new.Msg;
    }

    public static WageType FindByWageTypeID(this ObservableCollection<WageType> _wageTypes,
                                            int _wageTypeID)
    {
      foreach (var wt in _wageTypes)
      {
        if (wt.WageTypeID == _wageTypeID)
          return wt;
      }
      return null;
    }

    public static WageType FindByWageTypeName(this ObservableCollection<WageType> _wageTypes,
                                              string _wageTypeName)
    {
      foreach (var wt in _wageTypes)
      {
        // Trimming and lowercasing both names makes " Hourly" match "hourly".
        if (string.Compare(wt.WageTypeName.Trim().ToLower(),
                           _wageTypeName.Trim().ToLower()) == 0)
          return wt;
      }
      return null;
    }

    public static WageType FindByWageTypeNameWtID(this ObservableCollection<WageType> _wageTypes,
                                                  string _wageTypeName, int _wtID)
    {
      foreach (var wt in _wageTypes)
      {
        if (string.Compare(wt.WageTypeName.Trim().ToLower(),
                           _wageTypeName.Trim().ToLower()) == 0)
        {
          // Excludes the wage type with ID _wtID, so a hit is a name clash with some other wage
          // type.
          if (wt.WageTypeID != _wtID)
            return wt;
        }

      }
      return null;
    }
  }
}
