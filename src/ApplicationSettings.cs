/*
 * Holds application-wide settings in one instance that is created when the type is first used. The
 * constructor keeps a reference to the default user settings object, and the trial flag starts as
 * true until the license code clears it.
 */
using System;
using System.ComponentModel;

namespace WPF
{
    sealed class ApplicationSettings : INotifyPropertyChanged
    {
        // Singleton Implementation
        private static readonly ApplicationSettings _instance = new ApplicationSettings();
        private bool mIsTrialMode = true;

        public static ApplicationSettings Instance
        {
            get
            {
                return _instance;
            }
        }

        private ApplicationSettings()
        {
            // Retrieve user settings
            _settings = WPF.Properties.Settings.Default;
        }

        private Properties.Settings _settings;

        public bool IsTrialMode
        {
            get { return mIsTrialMode; }
            set
            {
                mIsTrialMode = value;
            }
        }

        // Implementation of INotifyPropertyChange Interface
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised only when a handler is attached, because invoking a null delegate
        /// would throw.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
