/*
 * Hours-earned view that loads its markup, then stores itself in StaticObj.HoursEarnedView so this
 * instance is reachable elsewhere.
 */
using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for HoursEarnedView.xaml
    /// </summary>
    public partial class HoursEarnedView : UserControl
    {
        public HoursEarnedView()
        {
            InitializeComponent();
            StaticObj.HoursEarnedView = this;
        }
    }
}
