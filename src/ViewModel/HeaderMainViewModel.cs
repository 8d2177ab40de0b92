/*
 * View model for a custom window header that drags, closes, minimizes and maximizes or restores
 * the main window held in StaticObj.MainWindow. Each command is built on first access and cached
 * in its backing field, so bindings always get the same instance. The Maximize string holds the
 * text from the application resources for whichever action the maximize button performs next, and
 * MaximizeCommand swaps it each time it changes the window state. StaticObj.MainWindow must be set
 * before any command runs, and the "maximize" resource must exist before construction.
 */
using System.Windows;
using System.Windows.Input;
using WPF.Class;

namespace WPF.ViewModel
{
    class HeaderMainViewModel : ObservableObject
    {
        private ICommand _MouseLeftButtonDown;
        public ICommand MouseLeftButtonDown
        {
            get
            {
                if (_MouseLeftButtonDown == null)
                {
                    // The mouse arguments are passed along but ExecuteMouseLeftButtonDown does not
                    // read them.
                    _MouseLeftButtonDown = new RelayCommand<MouseEventArgs>((e) => ExecuteMouseLeftButtonDown(e));
                }
                return _MouseLeftButtonDown;
            }
        }

        private ICommand _ExitCommand;
        public ICommand ExitCommand
        {
            get
            {
                if (_ExitCommand == null)
                {
                    _ExitCommand = new RelayCommand<MouseEventArgs>((c) => { StaticObj.MainWindow.Close(); });
                }
                return _ExitCommand;
            }
        }

        private ICommand _MinimizeCommand;
        public ICommand MinimizeCommand
        {
            get
            {
                if (_MinimizeCommand == null)
                {
                    _MinimizeCommand = new RelayCommand(() => { StaticObj.MainWindow.WindowState = System.Windows.WindowState.Minimized; });
                }
                return _MinimizeCommand;
            }
        }

        private string _Maximize;
        public string Maximize
        {
            get
            {
                return this._Maximize;
            }
            set
            {
                // Raises PropertyChanged only when the text really changes.
                if (this._Maximize != value)
                {
                    this._Maximize = value;
                    this.RaisePropertyChanged(() => this.Maximize);
                }
            }
        }

        private ICommand _MaximizeCommand;
        public ICommand MaximizeCommand
        {
            get
            {
                if (_MaximizeCommand == null)
                {
                    _MaximizeCommand = new RelayCommand(() =>
                    {
                        // Only Normal counts as restored: a Maximized or Minimized window both go
                        // to Normal here and get the "maximize" label.
                        if (StaticObj.MainWindow.WindowState == System.Windows.WindowState.Normal)
                        {
                            StaticObj.MainWindow.WindowState = System.Windows.WindowState.Maximized;
                            // The label now shows the next action, restoring down, so the bound
                            // button stays in step with the window state.
                            this.Maximize = Application.Current.Resources["restore_down"].ToString();
                        }
                        else
                        {
                            StaticObj.MainWindow.WindowState = System.Windows.WindowState.Normal;
                            this.Maximize = Application.Current.Resources["maximize"].ToString();
                        }
                    });
                }
                return _MaximizeCommand;
            }
        }


        public HeaderMainViewModel()
        {
            
            // Assumes the window starts non-maximized; a missing "maximize" resource key leaves
            // null, and ToString then throws.
            Maximize = Application.Current.Resources["maximize"].ToString();

            
        }

        private void ExecuteMouseLeftButtonDown(MouseEventArgs _e)
        {
            // WPF's DragMove throws InvalidOperationException unless the left mouse button is
            // down, so this must only run from a left-button press.
            StaticObj.MainWindow.DragMove();
        }

    }
}
