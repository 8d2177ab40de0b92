/*
 * Position view that loads its markup, then stores itself in StaticObj.PositionView for access
 * elsewhere.
 */
using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for PositionView.xaml
    /// </summary>
    public partial class PositionView : UserControl
    {

        public PositionView()
        {
            InitializeComponent();
            StaticObj.PositionView = this;


        }
    }
}
