using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for FooterMainView.xaml
    /// </summary>
    public partial class FooterMainView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public FooterMainView()
        {
            InitializeComponent();
        }

    }
}
