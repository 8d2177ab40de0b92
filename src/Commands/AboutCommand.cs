/*
 * Handlers for the About command. Executed fills an about dialog with fixed vendor details, the
 * running assembly's version and license info, then shows it modally. CanExecute always allows the
 * command.
 */
using System;
using System.Windows;
using System.Windows.Input;
using LorsaRix_Common_WPF;

namespace WPF.Commands
{
    static class AboutCommand
    {
        public static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;			
            AboutWindow window = new AboutWindow(new AboutSettings()
            {
                CompanyName = "LorsaRix",
                ProgramName = "HR Management",
                Version = "HR Management " + version.Major.ToString() + "." + version.Minor.ToString(),
                SalesEmail = "sales@vendor.example",
                SalesPhone = "",
                SupportEmail = "support@vendor.example",
                WebSite = "http://www.vendor.example",
                LicenseStatus = LicenseManager.GetLicenseInfo()
            });
            
            // Owner stays null when sender is not a Window, and the dialog then has no owner.
            window.Owner = sender as Window;
            window.ShowDialog();
        }
        public static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
    }
}
