/*
 * Handlers for the Register command. Executed passes LicenseManager.Register the sender as a
 * Window, or null if it is not one, and the command is always enabled.
 */
using System.Windows;
using System.Windows.Input;

namespace WPF.Commands
{
    static class RegisterCommand
    {
        public static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            LicenseManager.Register(sender as System.Windows.Window);
        }
        public static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
    }
}
