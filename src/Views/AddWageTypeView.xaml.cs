using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for AddWageTypeView.xaml
    /// </summary>
    public partial class AddWageTypeView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public AddWageTypeView()
        {
            InitializeComponent();
        }
    }
}
