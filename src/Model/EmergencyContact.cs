/*
 * Holds one emergency contact's identity, address, phone, e-mail and photo fields: the set
 * Employee holds for itself, without HireDate, Extension, Notes and the account and job fields,
 * plus PreferredMethod. Employee points to one through its own ECID and EContact. Every setter
 * goes through the inherited SetProperty.
 */
using System;
using WPF.Class;

namespace WPF.Model
{
    public class EmergencyContact : ObservableObject
    {
        private int _ECID;
        public int ECID { get { return _ECID; } set { SetProperty(ref _ECID, value); } }

        private string _Identifier;
        /// <summary>
        /// Identifier is a string kept apart from the int ECID; neither is derived from the other
        /// here.
        /// </summary>
        public string Identifier { get { return _Identifier; } set { SetProperty(ref _Identifier, value); } }

        private string _FirstName;
        public string FirstName { get { return _FirstName; } set { SetProperty(ref _FirstName, value); } }

        private string _LastName;
        public string LastName { get { return _LastName; } set { SetProperty(ref _LastName, value); } }

        private int _GenderID;
        /// <summary>
        /// Stays 0 until set, since an int has no null.
        /// </summary>
        public int GenderID { get { return _GenderID; } set { SetProperty(ref _GenderID, value); } }

        private string _Title;
        public string Title { get { return _Title; } set { SetProperty(ref _Title, value); } }

        private string _TitleOfCourtesy;
        public string TitleOfCourtesy { get { return _TitleOfCourtesy; } set { SetProperty(ref _TitleOfCourtesy, value); } }

        private DateTime _BirthDate;
        /// <summary>
        /// A DateTime, not nullable: an unset birth date is default(DateTime) rather than null, so
        /// code must test for that value to spot a missing one.
        /// </summary>
        public DateTime BirthDate { get { return _BirthDate; } set { SetProperty(ref _BirthDate, value); } }

        private string _Address;
        public string Address { get { return _Address; } set { SetProperty(ref _Address, value); } }

        private string _Address1;
        public string Address1 { get { return _Address1; } set { SetProperty(ref _Address1, value); } }

        private string _City;
        public string City { get { return _City; } set { SetProperty(ref _City, value); } }

        private string _Region;
        public string Region { get { return _Region; } set { SetProperty(ref _Region, value); } }

        private string _PostalCode;
        public string PostalCode { get { return _PostalCode; } set { SetProperty(ref _PostalCode, value); } }

        private string _Country;
        public string Country { get { return _Country; } set { SetProperty(ref _Country, value); } }

        private string _CellPhone;
        public string CellPhone { get { return _CellPhone; } set { SetProperty(ref _CellPhone, value); } }

        private string _HomePhone;
        public string HomePhone { get { return _HomePhone; } set { SetProperty(ref _HomePhone, value); } }

        private string _Email;
        public string Email { get { return _Email; } set { SetProperty(ref _Email, value); } }

        private string _PreferredMethod;
        public string PreferredMethod { get { return _PreferredMethod; } set { SetProperty(ref _PreferredMethod, value); } }

        private string _Photo;
        /// <summary>
        /// Photo and PhotoPath are both plain strings; nothing here keeps them in step.
        /// </summary>
        public string Photo { get { return _Photo; } set { SetProperty(ref _Photo, value); } }

        private string _PhotoPath;
        public string PhotoPath { get { return _PhotoPath; } set { SetProperty(ref _PhotoPath, value); } }

        /// <summary>
        /// Msg is held like any other field; nothing in this type sets it.
        /// </summary>
        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
