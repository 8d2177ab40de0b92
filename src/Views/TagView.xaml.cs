/*
 * Tag view that loads its markup, then stores itself in StaticObj.TagView for access elsewhere.
 */
using WPF.ViewModel;
using System.Windows.Controls;

namespace WPF.Views
{
    /// <summary>
    /// Interaction logic for TagView.xaml
    /// </summary>
    public partial class TagView : UserControl
    {
        public TagView()
        {
            InitializeComponent();
            StaticObj.TagView = this;
        }
    }
}
