/*
 * Starts three HTTP listeners on the configured port when constructed: a check-in page at the
 * root, a result handler at /result/ and a password form at /changepw/. Each handler returns a
 * whole HTML page as a string. It builds the page by reading a template file from disk, replacing
 * placeholder words with absolute links made from StaticObj.LocalIp and StaticObj.Port, and
 * putting a status message into the message span. Posted forms are split on & and read by
 * position, not by field name. Credentials are checked with EmployeeQuery.SignIn against the MD5
 * hash of the submitted password before any attendance or password row is changed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows;
using WPF.Class.Extensions;
using WPF.InteractiveDb;
using WPF.Model;
using WPF.Webserver;

namespace WPF.ViewModel
{
    public class WebServerViewModel
    {
        #region Fields
        private EmployeeQuery _EQuery;
        private HoursEarnedQuery _HoursEarnedQuery;
        #endregion
        
        #region Properties
        private EmployeeQuery EQuery
        {
            get
            {
                if (_EQuery == null)
                    _EQuery = new EmployeeQuery();
                return _EQuery;
            }
        }

        public HoursEarnedQuery HoursEarnedQuery
        {
            get
            {
                if (_HoursEarnedQuery == null)
                    _HoursEarnedQuery = new HoursEarnedQuery();
                return _HoursEarnedQuery;
            }
        }
        #endregion

        #region Constructor
        public WebServerViewModel()
        {
            // The + host matches every host name on the port, and HttpListener routes a request to
            // the longest registered prefix that matches it, so /result/ and /changepw/ reach
            // their own handlers rather than the root one.
            var webServerCheck = new WebServer(CheckRequest, string.Format("http://+:{0}/", StaticObj.Port));
            webServerCheck.Run();
            var webServerResult = new WebServer(ResultRequest, string.Format("http://+:{0}/result/", StaticObj.Port));
            webServerResult.Run();
            var webServerChangePw = new WebServer(ChangePwRequest, string.Format("http://+:{0}/changepw/", StaticObj.Port));
            webServerChangePw.Run();
        }
        #endregion

        #region Handler Request Methods
        private string ChangePwRequest(HttpListenerRequest request)
        {
            // Null when the request has no body, as with a plain GET, and then the page is sent
            // back without a message.
            var postResult = GetRequestPostData(request);
            string strMessage = string.Empty;
            // The message colour stays at this value unless the password change succeeds.
            string strColor = "#ff0000";
            if (!string.IsNullOrEmpty(postResult))
            {
                // The fields are taken by position: username, current password, new password,
                // confirm, then the submit marker. For u=ann&p=x&n=y&c=y&save_pass=1 this gives
                // username ann and new and confirm both y. If a part has no =, IndexOf gives -1,
                // the +1 makes it 0, and the whole part is used.
                var split = postResult.Split('&');
                var username = HttpUtility.UrlDecode(split[0].Substring(split[0].IndexOf('=') + 1));
                var currentPassword = WebUtility.UrlDecode(split[1].Substring(split[1].IndexOf('=') + 1));
                var newPassword = WebUtility.UrlDecode(split[2].Substring(split[2].IndexOf('=') + 1));
                var confirmPassword = WebUtility.UrlDecode(split[3].Substring(split[3].IndexOf('=') + 1));
                var menuResult = split[4];
                // Only this exact fifth part starts a change; anything else just shows the form
                // again.
                if (menuResult == "save_pass=1")
                {
                    if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(currentPassword) || string.IsNullOrEmpty(newPassword) || string.IsNullOrEmpty(confirmPassword))
                    {
                        strMessage = "Username is not empty<br/>Current password is not empty<br/>New password is not empty<br/>Comfirm password is not empty";
                    }
                    else if (!newPassword.Equals(confirmPassword))
                    {
                        strMessage = Application.Current.FindResource("pass_no_match").ToString();
                    }
                    else
                    {

                        // The username is looked up first so that an unknown user gets its own
                        // message before the password is checked.
                        var checkData = EQuery.FindEmployeeID(username);
                        if (checkData == null)
                        {
                            strMessage = Application.Current.FindResource("username_not_exists").ToString();
                        }
                        else
                        {
                            // SignIn gets the lower-cased username, while FindEmployeeID above got
                            // the username as typed.
                            var checkSignInData = EQuery.SignIn(username.ToLower(), StaticObj.MD5Hash(currentPassword));
                            if (checkSignInData == null)
                            {
                                strMessage = Application.Current.FindResource("cur_pas_incorrect").ToString();
                            }
                            else
                            {
                                // The employee ID comes from the first row of the lookup result.
                                var employeeID = Convert.ToInt32(checkData.Rows[0]["EmployeeID"]);
                                // Any positive count of updated rows counts as success and
                                // switches to the success colour.
                                if (EQuery.UpdatePassword(employeeID, StaticObj.MD5Hash(newPassword)) > 0)
                                {
                                    strMessage = Application.Current.FindResource("change_pass_succ").ToString();
                                    strColor = "#00ff00";
                                }
                                else
                                {
                                    strMessage = Application.Current.FindResource("not_change_pass").ToString();
                                }
                            }
                        }
                    }
                }
            }
            // The template is read from disk on every request, so changes to the file show up
            // without a restart.
            var contentTextChangePw = File.ReadAllText(StaticObj.CurrentPath + "/" + StaticObj.WebServerPath + "/changepw.html");
            // The form's check_navigation target points back at /changepw, and index_navigation
            // points at the root page.
            contentTextChangePw = contentTextChangePw.Replace("check_navigation", string.Format("http://{0}:{1}/changepw", StaticObj.LocalIp, StaticObj.Port));
            contentTextChangePw = contentTextChangePw.Replace("index_navigation", string.Format("http://{0}:{1}", StaticObj.LocalIp, StaticObj.Port));
            if (!string.IsNullOrEmpty(strMessage))
            {
                // The placeholder must appear in the template exactly as written, single quotes
                // included, or Replace finds nothing and no message is shown.
                contentTextChangePw = contentTextChangePw.Replace("<span id='message'></span>", "<div id='message' style='color: " + strColor + "; font-size:13px; font-style:italic; margin-bottom: 15px'>" + strMessage + "</div>");
            }
            return contentTextChangePw;
        }

        /// <summary>
        /// Serves the root page, and ResultRequest falls back to it when nothing was posted. The
        /// form posts to /result, and the password link goes to /changepw.
        /// </summary>
        private string CheckRequest(HttpListenerRequest request)
        {
            var contentText = File.ReadAllText(StaticObj.CurrentPath + "/" + StaticObj.WebServerPath + "/check_in_out.html");
            contentText = contentText.Replace("check_navigation", string.Format("http://{0}:{1}/result", StaticObj.LocalIp, StaticObj.Port));
            contentText = contentText.Replace("index_navigation", string.Format("http://{0}:{1}", StaticObj.LocalIp, StaticObj.Port));
            return contentText.Replace("password_navigation", string.Format("http://{0}:{1}/changepw", StaticObj.LocalIp, StaticObj.Port));
        }

        private string ResultRequest(HttpListenerRequest request)
        {
            var postResult = GetRequestPostData(request);
            // A GET or an empty body gets the check page again instead of a result.
            if (string.IsNullOrEmpty(postResult))
                return CheckRequest(request);
            var split = postResult.Split('&');
            var username = HttpUtility.UrlDecode(split[0].Substring(split[0].IndexOf('=') + 1));
            var password = WebUtility.UrlDecode(split[1].Substring(split[1].IndexOf('=') + 1));
            // A third part of exactly check_out=1 means check-out, and any other value is handled
            // as check-in.
            var checkResult = split[2];

            // The result stays Incorrect when the credentials fail, when FindEmployeeID returns
            // null after a good sign-in, or when the insert or check-out update does not report
            // exactly one row, so all of these show the incorrect-credentials message.
            var result = StaticObj.Result.Incorrect;
            if (checkResult != "check_out=1")
            {
                var checkData = EQuery.SignIn(username.ToLower(), StaticObj.MD5Hash(password));
                if (checkData == null)
                    result = StaticObj.Result.Incorrect;
                else
                {
                    var checkID = EQuery.FindEmployeeID(username);
                    if (checkID != null)
                    {
                        var employeeID = Convert.ToInt32(checkID.Rows[0]["EmployeeID"]);
                        // Today's date at midnight, converted by ToTimestamp1970, identifies
                        // today's attendance record.
                        var timestamp = DateTimeExt.ToTimestamp1970(DateTime.Today);
                        // A non-zero value means today already has an open record, so the user is
                        // told to check out instead of getting a second row.
                        if (HoursEarnedQuery.CheckCheckOut(employeeID, timestamp) != 0)
                        {
                            result = StaticObj.Result.CheckedIn;
                        }
                        else
                        {
                            // Hour and minute are stored as plain int strings, with no padding, so
                            // 9:05 is stored as 9 and 5.
                            var time = DateTime.Now;
                            var earned = new HoursEarned
                            {
                                EmployeeID = employeeID,
                                Date = DateTime.Today,
                                OpenHours = time.Hour.ToString(),
                                OpenMinutes = time.Minute.ToString()
                            };
                            if (HoursEarnedQuery.Insert(earned) == 1)
                            {
                                result = StaticObj.Result.CheckIn;
                            }
                        }
                    }
                }
            }
            else
            {
                var checkData = EQuery.SignIn(username.ToLower(), StaticObj.MD5Hash(password));
                if (checkData == null)
                    result = StaticObj.Result.Incorrect;
                else
                {
                    var checkID = EQuery.FindEmployeeID(username);
                    if (checkID != null)
                    {
                        var employeeID = Convert.ToInt32(checkID.Rows[0]["EmployeeID"]);
                        var timestamp = DateTimeExt.ToTimestamp1970(DateTime.Today);
                        // Zero means today has no open record, so there is nothing to check out.
                        if (HoursEarnedQuery.CheckCheckOut(employeeID, timestamp) == 0)
                        {
                            result = StaticObj.Result.CheckedOut;
                        }
                        else
                        {
                            // The non-zero value from the same lookup is used as the record id
                            // passed to CheckOut.
                            var heID = HoursEarnedQuery.CheckCheckOut(employeeID, timestamp);
                            var time = DateTime.Now;
                            // The check-out time is passed as minutes since midnight; 17:30
                            // becomes 17 * 60 + 30 = 1050.
                            if (HoursEarnedQuery.CheckOut(heID, time.Hour * 60 + time.Minute) == 1)
                            {
                                result = StaticObj.Result.CheckOut;
                            }
                        }
                    }
                }
            }
            var contentTextResult = File.ReadAllText(StaticObj.CurrentPath + "/" + StaticObj.WebServerPath + "/result.html");
            contentTextResult = contentTextResult.Replace("index_navigation", string.Format("http://{0}:{1}", StaticObj.LocalIp, StaticObj.Port));
            // Each result picks a resource string, and that string replaces the empty message span
            // in the result template.
            switch (result)
            {
                case StaticObj.Result.CheckIn:
                    contentTextResult = contentTextResult.Replace("<span id='message'></span>", string.Format("<span id='message'>{0}</span>", Application.Current.Resources["check_in_successful"]));
                    break;

                case StaticObj.Result.CheckedIn:
                    contentTextResult = contentTextResult.Replace("<span id='message'></span>", string.Format("<span id='message'>{0}</span>", Application.Current.Resources["you_have_checked_in_please_check_out"]));
                    break;

                case StaticObj.Result.CheckOut:
                    contentTextResult = contentTextResult.Replace("<span id='message'></span>", string.Format("<span id='message'>{0}</span>", Application.Current.Resources["check_out_successful"]));
                    break;

                case StaticObj.Result.CheckedOut:
                    contentTextResult = contentTextResult.Replace("<span id='message'></span>", string.Format("<span id='message'>{0}</span>", Application.Current.Resources["you_have_checked_out_please_check_in"]));
                    break;

                case StaticObj.Result.Incorrect:
                    contentTextResult = contentTextResult.Replace("<span id='message'></span>", string.Format("<span id='message'>{0}</span>", Application.Current.Resources["username_or_password_is_incorrect"]));
                    break;
            }
            return contentTextResult;
        }

        /// <summary>
        /// Reads the whole request body as text using the request's own encoding. The Debug lines
        /// only write to the debugger output.
        /// </summary>
        private string GetRequestPostData(HttpListenerRequest request)
        {
            if (!request.HasEntityBody)
            {
                Debug.WriteLine("No client data was sent with the request.");
                return null;
            }
            if (request.ContentType != null)
            {
                Debug.WriteLine("Client data content type {0}", request.ContentType);
            }
            Debug.WriteLine("Client data content length {0}", request.ContentLength64);

            // Disposing the reader and the stream closes the request's input stream once it has
            // been read.
            using (var ss = request.InputStream)
            {
                Encoding encoding = request.ContentEncoding;
                using (var sr = new StreamReader(ss, encoding))
                {
                    var s = sr.ReadToEnd();
                    return s;
                }
            }
        }
        #endregion
    }
}
