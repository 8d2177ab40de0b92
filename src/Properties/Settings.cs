namespace WPF.Properties
{
    /// <summary>
    /// The program's user settings; ApplicationSettings reads them through Default.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings _default = new Settings();

        public static Settings Default
        {
            get { return _default; }
        }
    }
}
