/*
 * View model for a help view that exposes the support email and site name for binding, and a
 * command that opens either a mail link or the site. Both properties copy StaticObj values when
 * the view model is created.
 */
using System.Windows.Input;
using WPF.Class;
using WPF.Model;

namespace WPF.ViewModel
{
    class HelpViewModel : ObservableObject
    {
        private string _emailSupport = StaticObj.EmailSupport;
        public string EmailSupport
        {
            get { return _emailSupport; }
            set
            {
                _emailSupport = value;
                RaisePropertyChanged(() => EmailSupport);
            }
        }

        /// <summary>
        /// A null site name is stored as an empty string so bindings never show null.
        /// </summary>
        private string _siteName = StaticObj.SiteName ?? "";
        public string SiteName
        {
            get { return _siteName; }
            set
            {
                _siteName = value;
                RaisePropertyChanged(() => SiteName);
            }
        }

        private ICommand _sendUsCmd;
        public ICommand SendUsCmd
        {
            get
            {
                if (_sendUsCmd == null)
                {
                    _sendUsCmd = new RelayCommand<string>((_link) =>
                    {
                        // Only the parameter "email" builds a mailto target; any other value, null
                        // included, opens the site name. It reads StaticObj again, so changes to
                        // the bound properties do not change the target.
                        string target = _link != "email" ? (StaticObj.SiteName ?? "") : "mailto: " + StaticObj.EmailSupport;
                        // UseShellExecute lets the operating system pick the handler for the URL
                        // or mailto target.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(target) { UseShellExecute = true });
                    });
                }
                return _sendUsCmd;
            }
        }
    }
}
