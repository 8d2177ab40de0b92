/*
 * Handlers for the Help command. Executed launches a help file located in the directory returned
 * by FileUtil.GetCurrentDirectory, and CanExecute always enables it.
 */
using System.Windows;
using System.Windows.Input;

namespace WPF.Commands
{
    static class HelpCommand
    {
        public static void Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var filePath = System.IO.Path.Combine(LorsaRix.Common.FileUtil.GetCurrentDirectory(), "LorsaRix-Help.chm");
            // Any exception from the shell call is swallowed, so a failed launch shows no error.
            try
            {
                LorsaRix.Common.ProcessUtil.Shell(filePath, string.Empty, System.Diagnostics.ProcessWindowStyle.Maximized, false);
            }
            catch
            { 
            }
        }
        public static void CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
    }
}
