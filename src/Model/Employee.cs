/*
 * Carries one employee through the screens: personal and contact details, sign-in fields, links to
 * an emergency contact, status, department, position and wage type, tags, and pay figures. Each
 * link is an ID plus a name, such as DepartmentID with DepartmentName, with a double timeline
 * value beside department, position, wage type and rate. Sign-in uses only Username, Password and
 * IsManager. Every setter goes through the inherited SetProperty.
 */
using System;
using System.Collections.ObjectModel;
using WPF.Class;

namespace WPF.Model
{
    public class Employee : ObservableObject
    {
        private int _EmployeeID;
        /// <summary>
        /// 0 until set; EmployeeQuery.SignIn returns the real value, but SignInExecute does not
        /// copy it back here.
        /// </summary>
        public int EmployeeID { get { return _EmployeeID; } set { SetProperty(ref _EmployeeID, value); } }

        private string _Identifier;
        public string Identifier { get { return _Identifier; } set { SetProperty(ref _Identifier, value); } }

        private string _FirstName;
        public string FirstName { get { return _FirstName; } set { SetProperty(ref _FirstName, value); } }

        private string _LastName;
        public string LastName { get { return _LastName; } set { SetProperty(ref _LastName, value); } }

        private int _GenderID;
        public int GenderID { get { return _GenderID; } set { SetProperty(ref _GenderID, value); } }

        private string _Title;
        public string Title { get { return _Title; } set { SetProperty(ref _Title, value); } }

        private string _TitleOfCourtesy;
        public string TitleOfCourtesy { get { return _TitleOfCourtesy; } set { SetProperty(ref _TitleOfCourtesy, value); } }

        private DateTime _BirthDate;
        /// <summary>
        /// BirthDate and HireDate are plain DateTime values, so an unset one is default(DateTime),
        /// not null.
        /// </summary>
        public DateTime BirthDate { get { return _BirthDate; } set { SetProperty(ref _BirthDate, value); } }

        private DateTime _HireDate;
        public DateTime HireDate { get { return _HireDate; } set { SetProperty(ref _HireDate, value); } }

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

        private string _Extension;
        public string Extension { get { return _Extension; } set { SetProperty(ref _Extension, value); } }

        private string _Photo;
        public string Photo { get { return _Photo; } set { SetProperty(ref _Photo, value); } }

        private string _PhotoPath;
        public string PhotoPath { get { return _PhotoPath; } set { SetProperty(ref _PhotoPath, value); } }

        private string _Notes;
        public string Notes { get { return _Notes; } set { SetProperty(ref _Notes, value); } }

        private int _ReportsTo;
        /// <summary>
        /// An int, so an unset ReportsTo is 0 rather than null.
        /// </summary>
        public int ReportsTo { get { return _ReportsTo; } set { SetProperty(ref _ReportsTo, value); } }

        private string _Username;
        /// <summary>
        /// Sign-in lowercases this before the query, so the letter case typed here never changes
        /// the match.
        /// </summary>
        public string Username { get { return _Username; } set { SetProperty(ref _Username, value); } }

        private string _Password;
        /// <summary>
        /// Holds the typed plain text; SignInExecute rejects it when null or empty and passes it
        /// through StaticObj.MD5Hash before it reaches the database.
        /// </summary>
        public string Password { get { return _Password; } set { SetProperty(ref _Password, value); } }

        private string _PasswordTemp;
        /// <summary>
        /// A second password string beside Password; the sign-in path never reads it.
        /// </summary>
        public string PasswordTemp { get { return _PasswordTemp; } set { SetProperty(ref _PasswordTemp, value); } }

        private bool _IsManager;
        /// <summary>
        /// On sign-in this is the form's choice, not the account's flag: true demands IsManager on
        /// the matching row, false accepts any account.
        /// </summary>
        public bool IsManager { get { return _IsManager; } set { SetProperty(ref _IsManager, value); } }

        private int _ECID;
        /// <summary>
        /// ECID and EContact are set apart: changing one does not update the other, and EContact
        /// stays null until assigned.
        /// </summary>
        public int ECID { get { return _ECID; } set { SetProperty(ref _ECID, value); } }

        private EmergencyContact _EContact;
        public EmergencyContact EContact { get { return _EContact; } set { SetProperty(ref _EContact, value); } }

        private int _StatusID;
        /// <summary>
        /// StatusID, DepartmentID, PositionID and WageTypeID each sit beside a name string that
        /// nothing here derives from the ID.
        /// </summary>
        public int StatusID { get { return _StatusID; } set { SetProperty(ref _StatusID, value); } }

        private string _StatusName;
        public string StatusName { get { return _StatusName; } set { SetProperty(ref _StatusName, value); } }

        private int _DepartmentID;
        public int DepartmentID { get { return _DepartmentID; } set { SetProperty(ref _DepartmentID, value); } }

        private string _DepartmentName;
        public string DepartmentName { get { return _DepartmentName; } set { SetProperty(ref _DepartmentName, value); } }

        private double _DeTimeline;
        /// <summary>
        /// A double, like PoTimeline, WTTimeline and RateTimeline; none of the four is read in this
        /// type.
        /// </summary>
        public double DeTimeline { get { return _DeTimeline; } set { SetProperty(ref _DeTimeline, value); } }

        private int _PositionID;
        public int PositionID { get { return _PositionID; } set { SetProperty(ref _PositionID, value); } }

        private string _PositionName;
        public string PositionName { get { return _PositionName; } set { SetProperty(ref _PositionName, value); } }

        private double _PoTimeline;
        public double PoTimeline { get { return _PoTimeline; } set { SetProperty(ref _PoTimeline, value); } }

        /// <summary>
        /// Made once with the object and never replaced, so Tags is never null; bindings see
        /// changes only through adds and removes on this collection.
        /// </summary>
        private readonly ObservableCollection<Tag> _Tags = new ObservableCollection<Tag>();
        public ObservableCollection<Tag> Tags { get { return _Tags; } }

        private int _WageTypeID;
        public int WageTypeID { get { return _WageTypeID; } set { SetProperty(ref _WageTypeID, value); } }

        private string _WageTypeName;
        public string WageTypeName { get { return _WageTypeName; } set { SetProperty(ref _WageTypeName, value); } }

        private double _WTTimeline;
        public double WTTimeline { get { return _WTTimeline; } set { SetProperty(ref _WTTimeline, value); } }

        private double _HrsRate;
        /// <summary>
        /// HrsRate and Overtime share names and types with Rate's, but nothing here links them to a
        /// Rate.
        /// </summary>
        public double HrsRate { get { return _HrsRate; } set { SetProperty(ref _HrsRate, value); } }

        private double _Overtime;
        public double Overtime { get { return _Overtime; } set { SetProperty(ref _Overtime, value); } }

        private double _RateTimeline;
        public double RateTimeline { get { return _RateTimeline; } set { SetProperty(ref _RateTimeline, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }
    }
}
