/*
 * Wraps a button in a user control and turns its click into a bubbling routed Tap event. Parent
 * elements can then handle Tap on this control without knowing about the inner button.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPF.Assets.Buttons
{
    /// <summary>
    /// Interaction logic for DefaultWorkingTimeButtonUC.xaml
    /// </summary>
    public partial class DefaultWorkingTimeButtonUC : UserControl
    {
        public static RoutedEvent TapEvent;

        public event RoutedEventHandler Tap
        {
            add { this.AddHandler(TapEvent, value); }
            remove { this.RemoveHandler(TapEvent, value); }
        }

        static DefaultWorkingTimeButtonUC()
        {
            //Register the routed event
            TapEvent = EventManager.RegisterRoutedEvent("Tap",
                RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DefaultWorkingTimeButtonUC));
        }

        public DefaultWorkingTimeButtonUC()
        {
            this.InitializeComponent();
        }

        private void btnWorkingTime_Click(object sender, RoutedEventArgs e)
        {
            // The new args carry TapEvent and take this control as source. The original Click is
            // not marked handled, so it keeps bubbling on its own.
            RaiseEvent(new RoutedEventArgs(TapEvent));
        }
    }
}
