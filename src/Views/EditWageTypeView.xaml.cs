using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for EditWageTypeView.xaml
    /// </summary>
    public partial class EditWageTypeView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public EditWageTypeView()
        {
            InitializeComponent();
        }
    }
}
