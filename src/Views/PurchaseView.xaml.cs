using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for PurchaseView.xaml
    /// </summary>
    public partial class PurchaseView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout; named elements are null before it runs.
        /// </summary>
        public PurchaseView()
        {
            InitializeComponent();
        }
    }
}
