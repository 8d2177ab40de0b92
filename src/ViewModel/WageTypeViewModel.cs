/*
 * Keeps an observable list of wage types loaded from the database and exposes the commands the
 * view binds to for searching, deleting, adding and editing them. Add and edit each use a form
 * view that is created once and inserted into the grid of the shared wage type view the first time
 * it opens. Each form also has a scratch WageType that holds its input, and hiding the form
 * collapses it and resets that scratch object. A save validates the scratch object's name, checks
 * the list for a duplicate, writes to the database, and only on a one-row or positive-id result
 * updates the list and hides the form.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Input;
using WPF.Class;
using WPF.Class.Extensions;
using WPF.InteractiveDb;
using WPF.Model;
using WPF.Views;

namespace WPF.ViewModel
{
    class WageTypeViewModel : ObservableObject
    {
        #region Fields
        /// <summary>
        /// Every reference field here is filled lazily by its property getter, so code should go
        /// through the properties rather than the fields.
        /// </summary>
        private WageTypeQuery _WtQuery;
        private ObservableCollection<WageType> _WageTypes;
        private WageType _SelectedWt;
        private ICommand _SearchCommand;
        private ICommand _DeleteCommand;
        private WageType _WtAdd;
        private AddWageTypeView _AddView;
        private ICommand _AddViewCommand;
        private ICommand _HideAddViewCommand;
        private ICommand _AddCommand;
        private WageType _WtEdit;
        private EditWageTypeView _EditView;
        private ICommand _EditViewCommand;
        private ICommand _HideEditViewCommand;
        private ICommand _EditCommand;
        #endregion

        #region Properties
        private WageTypeQuery WtQuery
        {
            get
            {
                if (_WtQuery == null)
                    _WtQuery = new WageTypeQuery();
                return _WtQuery;
            }
        }

        public ObservableCollection<WageType> WageTypes
        {
            get
            {
                if (_WageTypes == null)
                    _WageTypes = new ObservableCollection<WageType>();
                return _WageTypes;
            }
        }

        public WageType SelectedWt
        {
            get { return _SelectedWt; }
            // The new value is stored without raising a change notification; EditCommand later
            // writes the saved values into whatever item this holds.
            set
            {
                if (_SelectedWt != value)
                    _SelectedWt = value;
            }
        }

        public ICommand SearchCommand
        {
            get
            {
                if (_SearchCommand == null)
                {
                    _SearchCommand = new RelayCommand<string>(
                        p => true,
                        p => 
                        {
                            // The ID is matched with like and no wildcards, so it has to equal the
                            // whole input, while the name only has to contain it; for input 12, ID
                            // 12 matches and so does any name containing 12. The input passes
                            // through CommonFuncs.HandlingSpecialCharacter before it is placed
                            // inside the quotes.
                            var condition = string.Format("where wt.WageTypeID > -1 and (wt.WageTypeID like '{0}' or wt.WageTypeName like '%{0}%')", CommonFuncs.HandlingSpecialCharacter(p));
                            LoadData(condition);
                        });
                }
                return _SearchCommand;
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                if (_DeleteCommand == null)
                {
                    _DeleteCommand = new RelayCommand<WageType>(
                        p => true,
                        p =>
                        {
                            var msgBoxResult = MessageBox.Show(Application.Current.Resources["are_you_sure_you_want_to_delete_this_item"].ToString(),
                                                               Application.Current.Resources["confirm"].ToString(),
                                                               MessageBoxButton.YesNo);
                            // The && stops Delete from running unless the user chose Yes, and the
                            // item leaves the list only when exactly one row is reported deleted.
                            if (msgBoxResult == MessageBoxResult.Yes && WtQuery.Delete(p.WageTypeID) == 1)
                            {
                                WageTypes.Remove(p);
                            }
                        });
                }
                return _DeleteCommand;
            }
        }

        public WageType WtAdd
        {
            get
            {
                if (_WtAdd == null)
                    _WtAdd = new WageType();
                return _WtAdd;
            }
        }

        public AddWageTypeView AddView
        {
            get
            {
                if (_AddView == null)
                    _AddView = new AddWageTypeView();
                return _AddView;
            }
        }

        public ICommand AddViewCommand
        {
            get
            {
                if (_AddViewCommand == null)
                {
                    _AddViewCommand = new RelayCommand(
                        () => true,
                        () =>
                        {
                            // IndexOf returns -1 until the first open; adding the same element to
                            // the grid a second time would fail, because a WPF element can have
                            // only one logical parent.
                            if (StaticObj.WageTypeView.grdWageTypes.Children.IndexOf(AddView) == -1)
                            {
                                StaticObj.WageTypeView.grdWageTypes.Children.Add(AddView);
                            }
                            AddView.Visibility = Visibility.Visible;
                        });
                }
                return _AddViewCommand;
            }
        }

        public ICommand HideAddViewCommand
        {
            get
            {
                if (_HideAddViewCommand == null)
                {
                    _HideAddViewCommand = new RelayCommand(
                        () => true,
                        () =>
                        {
                            AddView.Visibility = Visibility.Collapsed;
                            // Clearing the scratch object means the next open starts from an empty
                            // form.
                            WtAdd.Reset();
                        });
                }
                return _HideAddViewCommand;
            }
        }

        public ICommand AddCommand
        {
            get
            {
                if (_AddCommand == null)
                {
                    _AddCommand = new RelayCommand(CanAddWtExecute, AddWtExecute);
                }
                return _AddCommand;
            }
        }

        public WageType WtEdit
        {
            get
            {
                if (_WtEdit == null)
                    _WtEdit = new WageType();
                return _WtEdit;
            }
        }

        public EditWageTypeView EditView
        {
            get
            {
                if (_EditView == null)
                    _EditView = new EditWageTypeView();
                return _EditView;
            }
        }

        public ICommand EditViewCommand
        {
            get
            {
                if (_EditViewCommand == null)
                    _EditViewCommand = new RelayCommand<WageType>(CanEditViewExecute, EditViewExecute);
                return _EditViewCommand;
            }
        }

        public ICommand HideEditViewCommand
        {
            get
            {
                if (_HideEditViewCommand == null)
                {
                    _HideEditViewCommand = new RelayCommand(
                        () => true,
                        () =>
                        {
                            EditView.Visibility = Visibility.Collapsed;
                            WtEdit.Reset();
                        });
                }
                return _HideEditViewCommand;
            }
        }

        public ICommand EditCommand
        {
            get
            {
                if (_EditCommand == null)
                {
                    _EditCommand = new RelayCommand(
                            () => true,
                            () =>
                            {
                                // The indexer's result is kept as the form message, and only a
                                // null result lets the save continue.
                                WtEdit.Msg = WtEdit["WageTypeName"];
                                if (WtEdit.Msg == null)
                                {
                                    // A non-null match on this name and ID stops the save and
                                    // shows the already-exists message.
                                    if (WageTypes.FindByWageTypeNameWtID(WtEdit.WageTypeName, WtEdit.WageTypeID) != null)
                                        WtEdit.Msg = string.Format("{0} {1}", Application.Current.Resources["wage_type"].ToString(), Application.Current.Resources["already_exists"].ToString());
                                    else
                                    {
                                        WtEdit.Msg = null;
                                        // The values are written into SelectedWt, not into the
                                        // item the form was opened with, so the list selection
                                        // must still point at that item when the user saves.
                                        if (WtQuery.Update(WtEdit) == 1)
                                        {
                                            SelectedWt.UpdateVal(WtEdit);
                                            HideEditViewCommand.Execute(null);
                                        }
                                    }
                                }
                            });
                }
                return _EditCommand;
            }
        }
        #endregion

        #region Constructor
        public WageTypeViewModel()
        {
            // Fills the list straight away with the default condition, which is every row whose
            // WageTypeID is above -1.
            LoadData();
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// The list is cleared before the query runs, so a reload never duplicates rows, and a null
        /// result leaves the list empty.
        /// </summary>
        private void LoadData(string _condition = "where wt.WageTypeID > -1")
        {
            WageTypes.Clear();
            var data = WtQuery.GetData(_condition);
            if (data == null)
                return;
            foreach (DataRow row in data.Rows)
            {
                // Every row needs WageTypeID and WageTypeName columns, and the ID must convert to
                // an int.
                var wt = new WageType
                {
                    WageTypeID = Convert.ToInt32(row["WageTypeID"]),
                    WageTypeName = row["WageTypeName"].ToString()
                };
                WageTypes.Add(wt);
            }
        }

        private void AddWtExecute()
        {
            // The same checks as the edit save: a validation message first, then a duplicate-name
            // check against the loaded list.
            WtAdd.Msg = WtAdd["WageTypeName"];
            if (WtAdd.Msg != null)
                return;

            if (WageTypes.FindByWageTypeName(WtAdd.WageTypeName) != null)
            {
                WtAdd.Msg = string.Format("{0} {1}", Application.Current.Resources["wage_type"].ToString(), Application.Current.Resources["already_exists"].ToString());
            }
            else
            {
                WtAdd.Msg = null;
                // Insert returns the new row's id, and any value of 0 or less is treated as a
                // failure that leaves the form open.
                var insertId = WtQuery.Insert(WtAdd);
                if (insertId > 0)
                {
                    WtAdd.WageTypeID = insertId;
                    // The list gets the ShallowCopy result rather than WtAdd, because the next
                    // line resets WtAdd and the following add reuses it.
                    WageTypes.Add(WtAdd.ShallowCopy());
                    HideAddViewCommand.Execute(null);
                }
            }
        }

        private bool CanAddWtExecute()
        {
            // The WtAdd getter creates the object when it is missing, so this check is always
            // true.
            return WtAdd != null;
        }

        /// <summary>
        /// Opens the edit form for the item passed as the command parameter and loads that item's
        /// values into WtEdit through UpdateVal.
        /// </summary>
        private void EditViewExecute(WageType _wageType)
        {
            if (StaticObj.WageTypeView.grdWageTypes.Children.IndexOf(EditView) == -1)
            {
                StaticObj.WageTypeView.grdWageTypes.Children.Add(EditView);
            }
            WtEdit.UpdateVal(_wageType);
            EditView.Visibility = Visibility.Visible;
        }

        private bool CanEditViewExecute(WageType _wageType)
        {
            return true;
        }
        #endregion
    }
}
