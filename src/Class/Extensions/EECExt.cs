/*
 * Helpers for EmergencyContact objects. UpdateVal copies every field from another instance into an
 * existing one. Two linear searches over an ObservableCollection return the first contact matching
 * an identifier or an ECID, or null when none matches.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class EECExt
  {
    /// <summary>
    /// Copies into the existing object rather than replacing it, so references held to _ec see the
    /// new values.
    /// </summary>
    public static void UpdateVal(this EmergencyContact _ec, EmergencyContact _new)
    {
      _ec.ECID = _new.ECID;
      _ec.Identifier = _new.Identifier;

      _ec.FirstName = _new.FirstName;
      _ec.LastName = _new.LastName;
      _ec.GenderID = _new.GenderID;
      _ec.Title = _new.Title;
      _ec.TitleOfCourtesy = _new.TitleOfCourtesy;
      _ec.BirthDate = _new.BirthDate;

      _ec.Address = _new.Address;
      _ec.Address1 = _new.Address1;
      _ec.City = _new.City;
      _ec.Region = _new.Region;
      _ec.PostalCode = _new.PostalCode;
      _ec.Country = _new.Country;

      _ec.CellPhone = _new.CellPhone;
      _ec.HomePhone = _new.HomePhone;
      _ec.Email = _new.Email;

      _ec.PreferredMethod = _new.PreferredMethod;

      _ec.Photo = _new.Photo;
      _ec.PhotoPath = _new.PhotoPath;

      _ec.Msg = _new.Msg;
    }

    public static EmergencyContact FindByIdentifier(this ObservableCollection<EmergencyContact> _ecs,
                                                    string _identifier)
    {
      foreach (var ec in _ecs)
      {
        // The identifier match ignores letter case through ToLower but, unlike the name lookups
        // elsewhere, does not trim whitespace.
        if (ec.Identifier.ToLower().CompareTo(_identifier.ToLower()) == 0)
          return ec;
      }
      return null;
    }

    public static EmergencyContact FindByEECID(this ObservableCollection<EmergencyContact> _ecs, int _ecID)
    {
      foreach (var ec in _ecs)
      {
        if (ec.ECID == _ecID)
          return ec;
      }
      return null;
    }
  }
}
