/*
 * Defines four routed commands, Exit, About, Register and Help, each exposed through a read-only
 * static property that UI elements reference. The Bind methods attach each command to a window's
 * CommandBindings together with the matching static Executed and CanExecute handlers from the
 * command classes. A command only reaches its handlers in a window whose Bind method has been
 * called.
 */
using System.Windows;
using System.Windows.Input;

namespace WPF.Commands
{
    static class CommandsBinder
    {
        /// <summary>
        /// Each command is created once and shared by all windows, and bindings match it by this
        /// instance.
        /// </summary>
        private static readonly RoutedCommand _exitCommand = new RoutedCommand("Exit", typeof(CommandsBinder));
        public static RoutedCommand Exit
        {
            get { return _exitCommand; }
        }

        private static readonly RoutedCommand _aboutCommand = new RoutedCommand("About", typeof(CommandsBinder));
        public static RoutedCommand About
        {
            get { return _aboutCommand; }
        }

        private static readonly RoutedCommand _registerCommand = new RoutedCommand("Register", typeof(CommandsBinder));
        public static RoutedCommand Register
        {
            get { return _registerCommand; }
        }

        private static readonly RoutedCommand _helpCommand = new RoutedCommand("Help", typeof(CommandsBinder));
        public static RoutedCommand Help
        {
            get { return _helpCommand; }
        }

        /// <summary>
        /// Calling a Bind method twice on the same window adds a second binding for the same
        /// command.
        /// </summary>
        public static void BindExitCommand(Window window)
        {
            BindCommand(window, _exitCommand, ExitCommand.Executed, ExitCommand.CanExecute);
        }

        public static void BindAboutCommand(Window window)
        {
            BindCommand(window, _aboutCommand, AboutCommand.Executed, AboutCommand.CanExecute);
        }

        public static void BindRegisterCommand(Window window)
        {
            BindCommand(window, _registerCommand, RegisterCommand.Executed, RegisterCommand.CanExecute);
        }
        
        public static void BindHelpCommand(Window window)
        {
            BindCommand(window, _helpCommand, HelpCommand.Executed, HelpCommand.CanExecute);
        }

        private static void BindCommand(Window window, ICommand command, ExecutedRoutedEventHandler executed, CanExecuteRoutedEventHandler canExecute)
        {
            // Because the binding sits on the window, its handlers run for the command raised from
            // the window or any element inside it.
            window.CommandBindings.Add(new CommandBinding(command, executed, canExecute));
        }
    }
}
