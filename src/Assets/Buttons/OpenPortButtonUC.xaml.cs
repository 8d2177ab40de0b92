/*
 * Code-behind for a user control whose only logic is loading its markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Buttons
{
    /// <summary>
    /// Interaction logic for OpenPortButtonUC.xaml
    /// </summary>
    public partial class OpenPortButtonUC : UserControl
    {
        public OpenPortButtonUC()
        {
            this.InitializeComponent();
        }
    }
}
