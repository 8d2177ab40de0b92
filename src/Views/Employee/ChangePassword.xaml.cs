using System.Windows;
using System.Windows.Controls;

namespace WPF.Views.Employee
{
    /// <summary>
    /// Interaction logic for ChangePassword.xaml
    /// </summary>
    public partial class ChangePassword : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public ChangePassword()
        {
            InitializeComponent();
        }
    }
}
