using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for HelpView.xaml
    /// </summary>
    public partial class HelpView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public HelpView()
        {
            InitializeComponent();
        }
    }
}
