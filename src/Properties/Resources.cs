using System.Resources;

namespace WPF.Properties
{
    /// <summary>
    /// Reads the entries of Resources.resx, which the build embeds as WPF.Properties.Resources.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                    _resourceManager = new ResourceManager("WPF.Properties.Resources", typeof(Resources).Assembly);
                return _resourceManager;
            }
        }

        /// <summary>
        /// The check-in and check-out page (Resources/check_in_out.html).
        /// </summary>
        internal static string check_in_out
        {
            get { return ResourceManager.GetString("check_in_out"); }
        }

        /// <summary>
        /// The page that tells the result of a check-in or check-out (Resources/result.html).
        /// </summary>
        internal static string result
        {
            get { return ResourceManager.GetString("result"); }
        }

        /// <summary>
        /// The change-password page (Resources/changepw.html).
        /// </summary>
        internal static string changepw
        {
            get { return ResourceManager.GetString("changepw"); }
        }
    }
}
