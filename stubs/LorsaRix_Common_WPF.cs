// Stand-in for the maker's shared WPF library LorsaRix_Common_WPF, which no package registry
// serves: only the members that HR Management calls. The windows are built in code.
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using LorsaRix.Licensing;

namespace LorsaRix_Common_WPF
{
    static class GuiException
    {
        /// <summary>
        /// The program's name, shown in the titles of these windows.
        /// </summary>
        public static string ProgramName { get; set; }
    }

    class AboutSettings
    {
        public string CompanyName { get; set; }
        public string ProgramName { get; set; }
        public string Version { get; set; }
        public string SalesEmail { get; set; }
        public string SalesPhone { get; set; }
        public string SupportEmail { get; set; }
        public string WebSite { get; set; }
        public string LicenseStatus { get; set; }
    }

    /// <summary>
    /// A fixed-size dialog of text lines with a row of buttons under them.
    /// </summary>
    abstract class LineDialog : Window
    {
        private readonly StackPanel _lines = new StackPanel { Margin = new Thickness(16) };
        private readonly StackPanel _buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };

        protected LineDialog(string title)
        {
            Title = title;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            _lines.Children.Add(_buttons);
            Content = _lines;
        }

        protected TextBlock AddLine(string text)
        {
            var line = new TextBlock { Text = text, Margin = new Thickness(0, 0, 0, 8) };
            _lines.Children.Insert(_lines.Children.Count - 1, line);
            return line;
        }

        protected TextBox AddInput(string label)
        {
            AddLine(label).Margin = new Thickness(0);
            var input = new TextBox { Width = 260, Margin = new Thickness(0, 0, 0, 8) };
            _lines.Children.Insert(_lines.Children.Count - 1, input);
            return input;
        }

        protected void AddButton(string caption, RoutedEventHandler click)
        {
            var button = new Button { Content = caption, MinWidth = 80, Margin = new Thickness(8, 0, 0, 0) };
            button.Click += click;
            _buttons.Children.Add(button);
        }
    }

    class AboutWindow : LineDialog
    {
        public AboutWindow(AboutSettings settings) : base("About " + settings.ProgramName)
        {
            AddLine(settings.Version);
            AddLine(settings.CompanyName);
            AddLine("Sales: " + settings.SalesEmail + " " + settings.SalesPhone);
            AddLine("Support: " + settings.SupportEmail);
            AddLine(settings.WebSite);
            AddLine(settings.LicenseStatus);
            AddButton("OK", (s, e) => Close());
        }
    }

    /// <summary>
    /// Shown at start while the program is not licensed: how much of the trial is left, and the
    /// ways to buy or register it.
    /// </summary>
    class NagWindow : LineDialog
    {
        public NagWindow(LicensingLibrary licLib, string url) : base(GuiException.ProgramName)
        {
            AddLine(licLib.AdditionalInfo);
            AddButton("Buy", (s, e) => Process.Start(new ProcessStartInfo(url) { UseShellExecute = true }));
            AddButton("Register", (s, e) => new RegistrationWindow(licLib) { Owner = this }.ShowDialog());
            AddButton("Continue", (s, e) => Close());
        }
    }

    /// <summary>
    /// Sends the user name and key to the licence server; the stand-in refuses every key, so this
    /// window never closes with true.
    /// </summary>
    class RegistrationWindow : LineDialog
    {
        public RegistrationWindow(LicensingLibrary licLib) : base("Register " + GuiException.ProgramName)
        {
            AddLine(licLib.AdditionalInfo);
            TextBox userName = AddInput("User name");
            TextBox licenseKey = AddInput("Licence key");
            TextBlock status = AddLine(string.Empty);
            AddButton("Activate", (s, e) =>
            {
                if (LicenseServer.Activate(userName.Text, licenseKey.Text))
                    DialogResult = true;
                else
                    status.Text = "The licence server did not accept this key.";
            });
            AddButton("Cancel", (s, e) => Close());
        }
    }
}
