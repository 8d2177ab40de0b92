/*
 * Drives the main window: a searchable menu of captioned screens, a sign-in form checked against
 * the employee table, and a menu width that follows the window. The constructor fills MenuItems
 * through Load, so MenuItems[0] exists by the time SignInCommand runs, and a successful sign-in
 * hides the form and opens that first screen. Message text comes from the application's resources
 * by key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WPF.Class;
using WPF.InteractiveDb;
using WPF.Model;
using WPF.Views;

namespace WPF
{
    class MainWindowViewModel : ObservableObject
    {
        #region Fields
        private EmployeeQuery _EQuery;
        private ObservableCollection<KeyValuePair<string, UserControl>> _MenuItems;
        private KeyValuePair<string, UserControl> _SelectedItem;
        private Visibility _SignInVisibility = Visibility.Visible;
        private string _Msg;
        private string _SearchText;
        /// <summary>
        /// Starts at the same 200 that MainWindow_SizeChanged uses as its cap.
        /// </summary>
        private double _MenuWidth = 200;
        private ICommand _SignInCommand;
        private ICommand _SignOutCommand;
        #endregion

        #region Properties
        private EmployeeQuery EQuery
        {
            get
            {
                if (_EQuery == null)
                    _EQuery = new EmployeeQuery();
                return _EQuery;
            }
        }

        /// <summary>
        /// Each screen's caption and view; the list shows the captions, the content the view.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, UserControl>> MenuItems
        {
            get
            {
                if (_MenuItems == null)
                    _MenuItems = new ObservableCollection<KeyValuePair<string, UserControl>>();
                return _MenuItems;
            }
        }

        public KeyValuePair<string, UserControl> SelectedItem
        {
            get { return _SelectedItem; }
            set { SetProperty(ref _SelectedItem, value); }
        }

        public Visibility SignInVisibility
        {
            get { return _SignInVisibility; }
            set { SetProperty(ref _SignInVisibility, value); }
        }

        public string Msg
        {
            get { return _Msg; }
            set { SetProperty(ref _Msg, value); }
        }

        /// <summary>
        /// The menu shows only the captions that hold this text.
        /// </summary>
        public string SearchText
        {
            get { return _SearchText; }
            set
            {
                SetProperty(ref _SearchText, value);
                // The default view belongs to the collection, so the filter stays across Load's
                // Clear, and the lambda reads _SearchText when it runs. A null or empty text
                // matches every caption, since IndexOf of an empty string gives 0; a text such as
                // "TYPE" keeps a caption like "Wage types" because case is ignored.
                CollectionViewSource.GetDefaultView(MenuItems).Filter = _item =>
                    ((KeyValuePair<string, UserControl>)_item).Key.IndexOf(_SearchText ?? string.Empty, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        public double MenuWidth
        {
            get { return _MenuWidth; }
            set { SetProperty(ref _MenuWidth, value); }
        }

        public ICommand SignInCommand
        {
            get
            {
                if (_SignInCommand == null)
                    _SignInCommand = new RelayCommand<Employee>(SignInExecute);
                return _SignInCommand;
            }
        }

        /// <summary>
        /// MainWindow sets it after InitializeComponent, so the change is raised to the binding.
        /// </summary>
        public ICommand SignOutCommand
        {
            get { return _SignOutCommand; }
            set { SetProperty(ref _SignOutCommand, value); }
        }
        #endregion

        #region Constructor
        public MainWindowViewModel()
        {
            Load();
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Fills the menu anew: wage types, then help.
        /// </summary>
        public void Load()
        {
            // Each call builds new view instances; SelectedItem is not reset, so it can still hold
            // a pair that Clear removed.
            MenuItems.Clear();
            MenuItems.Add(new KeyValuePair<string, UserControl>(Application.Current.Resources["wage_types"].ToString(), new WageTypeView()));
            MenuItems.Add(new KeyValuePair<string, UserControl>(Application.Current.Resources["help"].ToString(), new HelpView()));
        }

        /// <summary>
        /// The menu is 200 wide while the window has room for it, and narrower when it has not.
        /// </summary>
        public void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A quarter of the window, capped: a 1000 wide window gives min(200, 250) = 200, a 600
            // wide one gives 150.
            MenuWidth = Math.Min(200, e.NewSize.Width / 4);
        }

        /// <summary>
        /// A Manager sign-in needs an account that is a manager.
        /// </summary>
        private void SignInExecute(Employee _employee)
        {
            // _employee must not be null; a missing username or password stops here without a
            // query.
            if (string.IsNullOrEmpty(_employee.Username) || string.IsNullOrEmpty(_employee.Password))
            {
                Msg = Application.Current.Resources["enter_username_and_password"].ToString();
                return;
            }

            // The username is lowercased and the password hashed before the lookup, so the table
            // must hold hashes, not plain text.
            var data = EQuery.SignIn(_employee.Username.ToLower(), StaticObj.MD5Hash(_employee.Password));
            // Rows[0] is read only when data is non-null, and GetData never returns an empty
            // table. Without Manager chosen, any matching account passes; with it, a non-manager
            // gets the same message as a wrong password.
            if (data == null || (_employee.IsManager && !Convert.ToBoolean(data.Rows[0]["IsManager"])))
            {
                Msg = Application.Current.Resources["username_or_password_is_incorrect"].ToString();
                return;
            }

            Msg = string.Empty;
            SignInVisibility = Visibility.Collapsed;
            // Opens the first menu entry, the wage types screen as Load orders it.
            SelectedItem = MenuItems[0];
        }
        #endregion
    }
}
