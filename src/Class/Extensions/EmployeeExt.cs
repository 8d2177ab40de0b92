/*
 * Helpers for Employee records held in an ObservableCollection. UpdateVal copies every field of
 * one employee into another, and the Find methods scan the collection in order and return the
 * first match or null. The variants ending in EID skip the employee whose EmployeeID equals the
 * given one, so an edit can test whether a different employee already uses an identifier or
 * username. Identifier matches ignore case; username matches are exact.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  public static class EmployeeExt
  {
    /// <summary>
    /// Overwrites _employee field by field, so references already held to it see the new values.
    /// </summary>
    public static void UpdateVal(this Employee _employee, Employee _new)
    {
      _employee.EmployeeID = _new.EmployeeID;
      _employee.Identifier = _new.Identifier;

      _employee.FirstName = _new.FirstName;
      _employee.LastName = _new.LastName;
      _employee.GenderID = _new.GenderID;
      _employee.Title = _new.Title;
      _employee.TitleOfCourtesy = _new.TitleOfCourtesy;
      _employee.BirthDate = _new.BirthDate;
      _employee.HireDate = _new.HireDate;

      _employee.Address = _new.Address;
      _employee.Address1 = _new.Address1;
      _employee.City = _new.City;
      _employee.Region = _new.Region;
      _employee.PostalCode = _new.PostalCode;
      _employee.Country = _new.Country;

      _employee.CellPhone = _new.CellPhone;
      _employee.HomePhone = _new.HomePhone;
      _employee.Email = _new.Email;
      _employee.Extension = _new.Extension;

      _employee.Photo = _new.Photo;
      _employee.PhotoPath = _new.PhotoPath;
      _employee.Notes = _new.Notes;
      _employee.ReportsTo = _new.ReportsTo;
      _employee.Username = _new.Username;
      _employee.Password = _new.Password;
      _employee.PasswordTemp = _new.PasswordTemp;

      _employee.ECID = _new.ECID;
      _employee.EContact = _new.EContact;

      _employee.StatusID = _new.StatusID;
      _employee.StatusName = _new.StatusName;
      _employee.DepartmentID = _new.DepartmentID;
      _employee.DepartmentName = _new.DepartmentName;
      _employee.DeTimeline = _new.DeTimeline;
      _employee.PositionID = _new.PositionID;
      _employee.PositionName = _new.PositionName;
      _employee.PoTimeline = _new.PoTimeline;
      // Tags is cleared and refilled rather than reassigned, so the collection object _employee
      // already holds is kept and only its contents change.
      _employee.Tags.Clear();
      foreach (var t in _new.Tags)
        _employee.Tags.Add(t);

      _employee.WageTypeID = _new.WageTypeID;
      _employee.WageTypeName = _new.WageTypeName;
      _employee.WTTimeline = _new.WTTimeline;
      _employee.HrsRate = _new.HrsRate;
      _employee.Overtime = _new.Overtime;
      _employee.RateTimeline = _new.RateTimeline;

      _employee.Msg = _new.Msg;
    }

    public static Employee FindByIdentifier(this ObservableCollection<Employee> _employees,
                                            string _identifier)
    {
      foreach (var eo in _employees)
      {
        if (eo.Identifier.ToLower().CompareTo(_identifier.ToLower()) == 0)
          return eo;
      }
      return null;
    }

    public static Employee FindByIdentifierEID(this ObservableCollection<Employee> _employees,
                                               string _identifier, int _eID)
    {
      foreach (var eo in _employees)
      {
        // Both identifiers are lowercased before CompareTo, so "E01" and "e01" match; whitespace
        // is not trimmed.
        if (eo.Identifier.ToLower().CompareTo(_identifier.ToLower()) == 0)
        {
          // A match on the employee's own ID is ignored, so saving an employee with an unchanged
          // identifier does not report a clash.
          if (eo.EmployeeID != _eID)
            return eo;
        }
      }
      return null;
    }

    public static Employee FindByUsername(this ObservableCollection<Employee> _employees,
                                          string _username)
    {
      foreach (var eo in _employees)
      {
        // The two-argument string.Compare is case-sensitive, so "Admin" and "admin" count as
        // different usernames.
        if (string.Compare(eo.Username, _username) == 0)
          return eo;
      }
      return null;
    }

    public static Employee FindByUsernameEID(this ObservableCollection<Employee> _employees,
                                             string _username, int _eID)
    {
      foreach (var eo in _employees)
      {
        if (string.Compare(eo.Username, _username) == 0)
        {
          // Same self-exclusion as FindByIdentifierEID, applied to usernames.
          if (eo.EmployeeID != _eID)
            return eo;
        }
      }
      return null;
    }
  }
}
