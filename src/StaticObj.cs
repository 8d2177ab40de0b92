/*
 * Keeps program-wide state in one static class: the licence status, the main window and the views,
 * fixed paths, the web server's port and address, the gender list and the password hash. Each view
 * property stays null until its view assigns it, so code that reads one must not run before then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using WPF.Model;
using WPF.Views;

namespace WPF
{
    /// <summary>
    /// Program-wide values and the views that publish themselves once built.
    /// </summary>
    static class StaticObj
    {
        public enum Result { CheckIn, CheckedIn, CheckOut, CheckedOut, Incorrect }

        public enum AppLicense { IsTrial, IsFull }

        public static AppLicense AppStatus { get; set; }

        public static MainWindow MainWindow { get; set; }
        public static HeaderMainView HeaderMainView { get; set; }
        public static HoursEarnedView HoursEarnedView { get; set; }
        public static PositionView PositionView { get; set; }
        public static ReportView ReportView { get; set; }
        public static SettingView SettingView { get; set; }
        public static StatusView StatusView { get; set; }
        public static TagView TagView { get; set; }
        public static WageTypeView WageTypeView { get; set; }
        public static WorkScheduleView WorkScheduleView { get; set; }

        /// <summary>
        /// The program folder; the tests delete and rebuild the database file HRManagement.db here.
        /// </summary>
        public static string CurrentPath { get; } = AppDomain.CurrentDomain.BaseDirectory;
        public static string CurrentDirectory { get { return CurrentPath; } }
        /// <summary>
        /// Unlike AvatarsPath, this is not joined to CurrentPath and stays a bare relative name.
        /// </summary>
        public static string WebServerPath { get; } = "WebServer";
        public static string AvatarsPath { get; } = Path.Combine(CurrentPath, "Avatars");
        public static string DefaultAvatar { get; } = "pack://application:,,,/Assets/Images/DefaultAvatar.png";

        public static int Port { get; set; } = 8080;

        /// <summary>
        /// This machine's IPv4 address on its network, so the pages' links lead back here.
        /// </summary>
        public static string LocalIp { get; } = Dns.GetHostEntry(Dns.GetHostName()).AddressList
            .FirstOrDefault(_ip => _ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(_ip))?.ToString()
            ?? "localhost";

        /// <summary>
        /// Each entry's list position equals its GenderID, so Genders[0] is Male and Genders[1] is
        /// Female.
        /// </summary>
        public static List<Gender> Genders { get; } = new List<Gender>
        {
            new Gender { GenderID = 0, GenderName = "Male" },
            new Gender { GenderID = 1, GenderName = "Female" }
        };

        public static string EmailSupport { get; } = "support@vendor.example";
        public static string SiteName { get; } = "http://www.vendor.example";

        /// <summary>
        /// Lower-case hex MD5 of the UTF-8 text; passwords are stored and compared in this form.
        /// </summary>
        public static string MD5Hash(string _text)
        {
            // The 16-byte digest becomes 32 lower-case hex characters; a null text throws in
            // GetBytes before any hashing.
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(_text)));
        }
    }
}
