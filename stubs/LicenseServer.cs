// Stand-in for the maker's licence server, which can't be had: it refuses every key, so nothing
// in this build makes a licensed user.
namespace LorsaRix.Licensing
{
    static class LicenseServer
    {
        public static bool Activate(string userName, string licenseKey)
        {
            return false;
        }
    }
}
