using System;
using System.Globalization;
using System.IO;

namespace LorsaRix.Licensing
{
    /// <summary>
    /// The trial licence: the first start's date is recorded in a file named from the product
    /// key, and the trial runs TrialDays from it. Only a licence that the licence server activates
    /// makes a licensed user.
    /// </summary>
    class LicensingLibrary
    {
        private readonly string _ProductKey;
        private readonly string _UserName;

        public LicensingLibrary(string _productKey, string _productName, string _webSite, string _userName, string _license)
        {
            _ProductKey = _productKey;
            _UserName = _userName;
            License = _license;
        }

        public int TrialDays { get; set; }

        public bool LicensedUser { get; private set; }

        public string License { get; private set; }

        public string AdditionalInfo { get; private set; }

        /// <summary>
        /// True for a licensed user, or while the trial has days left. An unreadable record
        /// counts from 1/1/1900, so its trial has ended.
        /// </summary>
        public bool CheckLicense()
        {
            LicensedUser = !string.IsNullOrEmpty(License) && LicenseServer.Activate(_UserName, License);

            string recordPath = Util.GetCurrentDirectory() + _ProductKey + ".lic";
            if (!File.Exists(recordPath))
                File.WriteAllText(recordPath, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            DateTime firstStart = Util.cDate(File.ReadAllText(recordPath).Trim());

            // A first start recorded in the future gives no more than the trial's length.
            int daysLeft = Math.Min(TrialDays, TrialDays - (DateTime.Today - firstStart.Date).Days);
            AdditionalInfo = daysLeft > 0
                ? string.Format("{0} of the {1} trial days are left.", daysLeft, TrialDays)
                : "The trial has ended.";
            return LicensedUser || daysLeft > 0;
        }
    }
}
