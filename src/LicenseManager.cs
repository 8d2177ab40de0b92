/*
 * Checks and registers the application's license through a licensing library object and records
 * the outcome in the shared settings. Each public method builds its own library object with the
 * same product key, title and trial length, so calls share state only through the stored license
 * string and the trial flag. When the check fails, a nag dialog is shown, the license is checked
 * again, and the program shuts down if it still fails.
 */
using LorsaRix.Common;
using LorsaRix.Licensing;
using LorsaRix_Common_WPF;
using System;
using System.Reflection;
using System.Windows;

namespace WPF
{
    static class LicenseManager
    {
        static string _license;
        // License
        public static string License
        {
            get
            {
                return _license;
            }
        }

        public static void Register(Window parentWindow)
        {
            // Show Registration Window
            RegistrationWindow registrationWindow = new RegistrationWindow(CreateLicensingLibrary());
            registrationWindow.Owner = parentWindow;
            // ShowDialog blocks until the registration window closes, and only a true result
            // clears trial mode.
            bool? dialogResult = registrationWindow.ShowDialog();

            if (dialogResult == true)
            {
                // Signed into being a licensed user
                ApplicationSettings.Instance.IsTrialMode = false;
            }
        }

        public static void CheckLicense(Window parentWindow)
        {
            LicensingLibrary licLib = CreateLicensingLibrary();

            // Check License
            licLib.CheckLicense();

            if (licLib.LicensedUser)
            {
                ApplicationSettings.Instance.IsTrialMode = false;
            }
            else
            {
                // Create Nag Screen window
                NagWindow nagWindow = new NagWindow(licLib, "http://www.lorsarix.com");
                nagWindow.Owner = parentWindow;
                nagWindow.ShowDialog();

                // The check runs again because the user may have registered from the nag dialog.
                // Shutdown does not end this method, so the lines below still run.
                if (licLib.CheckLicense() == false)
                {
                    // Close program entirely if expired trial
                    Application.Current.Shutdown();
                }

                if (licLib.LicensedUser)
                {
                    // Signed into being a licensed user
                    ApplicationSettings.Instance.IsTrialMode = false;
                }

                // This is assigned only on the unlicensed path, so License stays null when the
                // first check already succeeds.
                _license = licLib.License;
            }
        }

        public static string GetLicenseInfo()
        {
            LicensingLibrary licLib = CreateLicensingLibrary();

            // Check License
            licLib.CheckLicense();

            return licLib.AdditionalInfo;
        }

        /// <summary>
        /// The product key includes the major version of the executing assembly, so major version 2
        /// gives a key ending in "-V2-SD".
        /// </summary>
        private static LicensingLibrary CreateLicensingLibrary()
        {
            // Instantiate license
            LicensingLibrary licLib = new LicensingLibrary(
              string.Format("HRManagement-V{0}-SD", Assembly.GetExecutingAssembly().GetName().Version.Major),
              ("HR Management"),
              "http://www.lorsarix.com",
              string.Empty,
              string.Empty);
            licLib.TrialDays = Convert.ToInt32("30");

            return licLib;
        }
    }
}
