using System.Windows;
using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for RegisterView.xaml
    /// </summary>
    public partial class RegisterView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public RegisterView()
        {
            InitializeComponent();
           
        }


    }
}
