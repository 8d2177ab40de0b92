/*
 * Handlers for the Exit command. Executing it shuts down the whole application through
 * Application.Current, and the command is always enabled.
 */
using System.Windows;
using System.Windows.Input;

namespace WPF.Commands
{
    static class ExitCommand
    {
        public static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        public static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
    }
}
