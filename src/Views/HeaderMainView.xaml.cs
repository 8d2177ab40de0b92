/*
 * Header view that, after loading its markup, stores itself in StaticObj.HeaderMainView, making
 * this instance reachable elsewhere.
 */
using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for HeaderMainView.xaml
    /// </summary>
    public partial class HeaderMainView : UserControl
    {
        public HeaderMainView()
        {
            InitializeComponent();
            StaticObj.HeaderMainView = this;
        }
    }
}
