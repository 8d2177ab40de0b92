/*
 * Static helpers for string escaping, email format checks, DES encryption of a two-line product
 * record, SHA-256 license keys, per-user DPAPI string protection, and setup of a local web folder.
 * The methods keep no state of their own, and file and folder paths are built from StaticObj
 * values. EncryptFile and DecryptFile must be given the same key to round-trip. GenerateLicenseKey
 * runs GetMd5Sum and then FormatLicenseKey on its result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;

namespace WPF.Class
{
    static class CommonFuncs
    {
        /// <summary>
        /// Builds the result one character at a time, doubling every single quote, so O'Neil
        /// becomes O''Neil; null or empty input gives an empty string, never null.
        /// </summary>
        public static string HandlingSpecialCharacter(string _string)
        {
            string resultString = "";
            if (string.IsNullOrEmpty(_string))
                return resultString;
            else
            {
                int length = _string.Length;
                if (length > 0)
                {
                    for (int i = 0; i < length; i++)
                    {
                        //Replace ' with ''
                        if (_string.Substring(i, 1) != "'")
                            resultString += _string.Substring(i, 1);
                        else
                            resultString += "''";
                    }
                }
                return resultString;
            }
        }

        public static bool IsValidEmailAddress(this string s)
        {
            Regex regex = new Regex(@"^[\w-\.]+@([\w-]+\.)+[\w-]{2,4}$");
            return regex.IsMatch(s);
        }

        /// <summary>
        /// Writes the id and expiry as ProductId: and ExpireDate: lines to a plain file, encrypts
        /// that file's bytes with DES into the output file, then deletes the plain file; both names
        /// are taken relative to StaticObj.CurrentDirectory. The ASCII bytes of key serve as both
        /// key and IV, so key must be 8 ASCII characters for DES to accept it. Exceptions are shown
        /// in a message box and not passed on.
        /// </summary>
        public static void EncryptFile(string productId, string expireDate, string inputfilename, string outputfilename, string key)
        {
            inputfilename = StaticObj.CurrentDirectory + @"\" + inputfilename;
            outputfilename = StaticObj.CurrentDirectory + @"\" + outputfilename;
            try
            {
                //Write to temp plain text file
                StreamWriter swriter = new StreamWriter(inputfilename);
                swriter.WriteLine("ProductId:" + productId);
                swriter.WriteLine("ExpireDate:" + expireDate);
                // The writer is closed before the same file is reopened for reading, so its
                // buffered lines are on disk first.
                swriter.Close();

                //Read from temp file and write to encrypted file.
                FileStream fsInput = new FileStream(inputfilename, FileMode.Open, FileAccess.Read);
                FileStream fsEncrypted = new FileStream(outputfilename, FileMode.Create, FileAccess.Write);
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                DES.Key = ASCIIEncoding.ASCII.GetBytes(key);
                DES.IV = ASCIIEncoding.ASCII.GetBytes(key);
                ICryptoTransform desencrypt = DES.CreateEncryptor();
                CryptoStream cryptostream = new CryptoStream(fsEncrypted, desencrypt, CryptoStreamMode.Write);
                byte[] bytearrayinput = new byte[fsInput.Length];
                fsInput.Read(bytearrayinput, 0, bytearrayinput.Length);
                cryptostream.Write(bytearrayinput, 0, bytearrayinput.Length);
                // Closing the CryptoStream writes the final padded block and also closes
                // fsEncrypted beneath it.
                cryptostream.Close();
                fsInput.Close();
                // The delete comes after fsInput is closed because Windows refuses to delete a
                // file that is still open.
                File.Delete(inputfilename);
                fsEncrypted.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reverses EncryptFile with the same key and returns { productId, expireDate }. Each line
        /// keeps only the text between its first and second colon, trimmed, so ProductId: ABC gives
        /// ABC, and a value containing a colon is cut there. Errors such as a missing line or a
        /// line without a colon reach the caller.
        /// </summary>
        public static string[] DecryptFile(string inputfilename, string key)
        {
            inputfilename = StaticObj.CurrentDirectory + @"\" + inputfilename;
            try
            {
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                DES.Key = ASCIIEncoding.ASCII.GetBytes(key);
                DES.IV = ASCIIEncoding.ASCII.GetBytes(key);
                FileStream fsread = new FileStream(inputfilename, FileMode.Open, FileAccess.Read);
                ICryptoTransform desdecrypt = DES.CreateDecryptor();
                CryptoStream cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);
                StreamReader sreader = new StreamReader(cryptostreamDecr);
                string pID = sreader.ReadLine().Split(':')[1].Trim();
                string m_expireDate = sreader.ReadLine().Split(':')[1].Trim();
                sreader.Close();
                return new string[] { pID, m_expireDate };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Equal identifiers always give equal keys of the form XXXXX-XXXXX-XXXXX-XXXXX-XXXXX, 25
        /// hex digits plus four dashes.
        /// </summary>
        public static string GenerateLicenseKey(string productIdentifier)
        {
            return FormatLicenseKey(GetMd5Sum(productIdentifier));
        }

        /// <summary>
        /// Encodes the text as UTF-16 little-endian, two bytes per char, hence the Length * 2
        /// buffer; the 32-byte SHA-256 digest comes back as 64 uppercase hex digits.
        /// </summary>
        static string GetMd5Sum(string productIdentifier)
        {
            Encoder enc = Encoding.Unicode.GetEncoder();
            byte[] unicodeText = new byte[productIdentifier.Length * 2];
            enc.GetBytes(productIdentifier.ToCharArray(), 0, productIdentifier.Length, unicodeText, 0, true);
            SHA256 sha256 = new SHA256CryptoServiceProvider();
            byte[] result = sha256.ComputeHash(unicodeText);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                sb.Append(result[i].ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Needs at least 25 characters or Substring throws; GetMd5Sum always supplies 64.
        /// </summary>
        static string FormatLicenseKey(string productIdentifier)
        {
            productIdentifier = productIdentifier.Substring(0, 25).ToUpper();
            char[] identifierCharArray = productIdentifier.ToCharArray();
            StringBuilder licenseKey = new StringBuilder();
            for (int i = 0; i < 25; i++)
            {
                int j;
                for (j = i; j < 5 + i; j++)
                {
                    licenseKey.Append(identifierCharArray[j]);
                }
                if (j == 25)
                {
                    break;
                }
                // Trace: i=0 appends characters 0 to 4 and j ends at 5, so i becomes 4, the loop
                // increment makes it 5, and a dash follows; in the fifth group j reaches 25 and
                // the break comes before a trailing dash.
                i = j - 1;
                licenseKey.Append("-");
            }
            return licenseKey.ToString();
        }

        /// <summary>
        /// Protects the UTF-8 bytes with DPAPI for the current Windows user and returns Base64, so
        /// only DecryptString run as that user reads it back; null and empty strings are returned
        /// unchanged.
        /// </summary>
        public static string EncryptString(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            UTF8Encoding converter = new UTF8Encoding();
            byte[] clearData = converter.GetBytes(s);
            byte[] data = ProtectedData.Protect(clearData, null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses EncryptString. Input that is not Base64 makes FromBase64String throw
        /// FormatException, and data protected by another user makes Unprotect throw.
        /// </summary>
        public static string DecryptString(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            byte[] encryptedData = Convert.FromBase64String(s);
            byte[] data = ProtectedData.Unprotect(encryptedData, null, DataProtectionScope.CurrentUser);
            UTF8Encoding converter = new UTF8Encoding();
            return converter.GetString(data);
        }

        public static void InitWebServerPath()
        {
            // Serve HTML from App
            string absolutePath = Path.Combine(StaticObj.CurrentPath, StaticObj.WebServerPath);
            if (!Directory.Exists(absolutePath))
                Directory.CreateDirectory(absolutePath);

            string content = WPF.Properties.Resources.check_in_out;
            using (StreamWriter sw = new StreamWriter(absolutePath + @"\check_in_out.html"))
            {
                sw.WriteLine(content);
                sw.Flush();            
            }
            content = WPF.Properties.Resources.result;
            using (StreamWriter sw = new StreamWriter(absolutePath + @"\result.html"))
            {
                sw.WriteLine(content);
                sw.Flush();
            }
            content = WPF.Properties.Resources.changepw;
            using (StreamWriter sw = new StreamWriter(absolutePath + @"\changepw.html"))
            {
                sw.WriteLine(content);
                sw.Flush();
            }

            string parameterString = string.Format("http add urlacl url=http://+:{0}/ user=Everyone", StaticObj.Port);
            // The runas verb asks for elevation and needs UseShellExecute set to true;
            // Process.Start does not wait for netsh to exit.
            ProcessStartInfo psi = new ProcessStartInfo("netsh", parameterString)
            {
                Verb = "runas",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = true
            };
            Process.Start(psi);
            parameterString = string.Format("advfirewall firewall Add rule name = \"Web Access {0}\" dir = in protocol = tcp localport = {0} action = allow", StaticObj.Port);
            psi = new ProcessStartInfo("netsh", parameterString)
            {
                Verb = "runas",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        /// <summary>
        /// Puts a backslash before each listed character, with $0 being the whole match, so It's
        /// becomes It\'s and a\b becomes a\\b. On an exception, such as null input, the message
        /// goes to the console and the input comes back unchanged.
        /// </summary>
        public static string AddSlashes(string InputTxt)
        {
            // List of characters handled:
            // \000 null
            // \010 backspace
            // \011 horizontal tab
            // \012 new line
            // \015 carriage return
            // \032 substitute
            // \042 double quote
            // \047 single quote
            // \134 backslash
            // \140 grave accent
            string Result = InputTxt;
            try
            {
                Result = Regex.Replace(InputTxt, @"[\000\010\011\012\015\032\042\047\134\140]", "\\$0");
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
            return Result;
        }

        /// <summary>
        /// Reverses AddSlashes: a backslash followed by a listed character becomes that character
        /// alone, so It\'s gives It's and \\ gives \. A backslash before any other character stays.
        /// </summary>
        public static string StripSlashes(string InputTxt)
        {
            // List of characters handled:
            // \000 null
            // \010 backspace
            // \011 horizontal tab
            // \012 new line
            // \015 carriage return
            // \032 substitute
            // \042 double quote
            // \047 single quote
            // \134 backslash
            // \140 grave accent
            string Result = InputTxt;

            try
            {
                Result = Regex.Replace(InputTxt, @"(\\)([\000\010\011\012\015\032\042\047\134\140])", "$2");
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
            return Result;
        }
    }
}
