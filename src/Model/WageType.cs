/*
 * A wage type being edited, checked through IDataErrorInfo: the indexer gives the error for a
 * blank WageTypeName, and Error is always null, so no object-wide error shows.
 * WageTypeQuery.Insert sends only the name; Update sends name and ID.
 */
using System.ComponentModel;
using System.Windows;
using WPF.Class;

namespace WPF.Model
{
    public class WageType : ObservableObject, IDataErrorInfo
    {
        private int _WageTypeID;
        public int WageTypeID { get { return _WageTypeID; } set { SetProperty(ref _WageTypeID, value); } }

        private string _WageTypeName;
        public string WageTypeName { get { return _WageTypeName; } set { SetProperty(ref _WageTypeName, value); } }

        private string _Msg;
        public string Msg { get { return _Msg; } set { SetProperty(ref _Msg, value); } }

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Only WageTypeName is checked: an empty or blank name gives the error text, anything
        /// else gives null.
        /// </summary>
        public string this[string _columnName]
        {
            get
            {
                if (_columnName == "WageTypeName" && string.IsNullOrWhiteSpace(WageTypeName))
                    return Application.Current.Resources["wage_type_name_is_required"].ToString();
                return null;
            }
        }

        public void Reset()
        {
            // Puts back the values of a fresh instance: ID 0, no name, no message.
            WageTypeID = 0;
            WageTypeName = null;
            Msg = null;
        }

        public WageType ShallowCopy()
        {
            // All three fields are ints or strings, so edits to the copy leave the original's
            // values unchanged.
            return (WageType)MemberwiseClone();
        }
    }
}
