/*
 * Sets up the main window by binding the menu commands, fixing the thread culture and opening the
 * per-user registry key. It also stores itself in a static holder. It installs a sign-out command
 * on the view model that reloads it and clears the sign-in fields, and it forwards resize events
 * to the view model. The license check waits for the Loaded event, so its dialogs can take the
 * window as their owner.
 */
using Microsoft.Win32;
using System.Security;
using System.Threading;
using System.Windows;
using System.Globalization;
using WPF.Commands;
using WPF.ViewModel;
using LorsaRix_Common_WPF;
using WPF.Class;
using System.Windows.Controls;

namespace WPF
{
    public partial class MainWindow
    {
        private RegistryKey _registryKey;

        public MainWindow()
        {
            InitializeComponent();
            Loaded += Window_Loaded;
            BindCommands();

            // Fixing the culture keeps number and date formatting on this thread the same whatever
            // the user's regional settings are.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

            GuiException.ProgramName = "HR Management";

            // Settings live under HKCU\Software\HR Management\1.0. CreateSubKey leaves an existing
            // key as it is and opens it writable; the keys above 1.0 are closed once it is open.
            using (var softwareKey = Registry.CurrentUser.OpenSubKey("Software", true))
            using (var productKey = softwareKey.CreateSubKey("HR Management"))
            {
                _registryKey = productKey.CreateSubKey("1.0");
            }
            StaticObj.MainWindow = this;

            // This must come after InitializeComponent. A DataContext of any other type makes
            // viewModel null, and the next line then throws.
            MainWindowViewModel viewModel = DataContext as MainWindowViewModel;
            if (viewModel.SignOutCommand == null)
            {
                viewModel.SignOutCommand = new RelayCommand(() => true, () =>
                {
                    viewModel.Load();
                    viewModel.SignInVisibility = Visibility.Visible;
                    txbUsername.Text = string.Empty;
                    pwbPassword.Password = string.Empty;
                    viewModel.Msg = string.Empty;
                    // After sign-out this selects the last menu item, so MenuItems must not be
                    // empty.
                    viewModel.SelectedItem = viewModel.MenuItems[viewModel.MenuItems.Count - 1];
                });
            }

            SizeChanged += viewModel.MainWindow_SizeChanged;
            // The check-in pages are written where the web server's handlers read them.
            CommonFuncs.InitWebServerPath();
            WebServerViewModel webServerViewModel = new WebServerViewModel();
        }

        private void BindCommands()
        {
            CommandsBinder.BindExitCommand(this);
            CommandsBinder.BindAboutCommand(this);
            CommandsBinder.BindRegisterCommand(this);
            CommandsBinder.BindHelpCommand(this);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LicenseManager.CheckLicense(this);
        }

        private void pwbPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            tblPassword.Text = pwbPassword.Password;
        }
    }
}
