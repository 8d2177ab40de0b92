/*
 * Tests the trial licence, which is kept as a .lic file in the program folder that records a date.
 */
using System;
using System.IO;
using LorsaRix.Licensing;
using WPF;
using Xunit;

namespace HRManagement.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void FirstStartReportsTheWholeTrialLeft()
        {
            // With no record yet, the trial starts today and all 30 days are left.
            File.Delete(Path.Combine(AppContext.BaseDirectory, "HRManagement-V1-SD.lic"));

            Assert.Equal("30 of the 30 trial days are left.", LicenseManager.GetLicenseInfo());
        }

        [Theory]
        [InlineData(-31)]
        [InlineData(null)]
        public void TrialEndsAfterTrialDaysOrWithAnUnreadableRecord(int? _recordedDaysAgo)
        {
            // A product name of its own gives this test its own .lic file, apart from the
            // program's.
            var licLib = new LicensingLibrary("HRManagementTests-V1-SD", "HR Management", "", "", "") { TrialDays = 30 };
            // 31 days back is one day past the 30-day trial; the null case writes text that is no
            // date.
            File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "HRManagementTests-V1-SD.lic"),
                              _recordedDaysAgo.HasValue ? DateTime.Today.AddDays(_recordedDaysAgo.Value).ToString("yyyy-MM-dd") : "not a date");

            Assert.False(licLib.CheckLicense());
            Assert.False(licLib.LicensedUser);
            Assert.Equal("The trial has ended.", licLib.AdditionalInfo);
        }
    }
}
