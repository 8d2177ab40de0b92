using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace WPF.Webserver
{
    /// <summary>
    /// Answers every request on the prefix with the text of the given method, as UTF-8 HTML.
    /// </summary>
    public class WebServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string> _responderMethod;

        public WebServer(Func<HttpListenerRequest, string> _method, string _prefix)
        {
            _responderMethod = _method;
            _listener.Prefixes.Add(_prefix);
            _listener.Start();
        }

        /// <summary>
        /// Returns at once: requests are taken and answered off the calling (UI) thread.
        /// </summary>
        public void Run()
        {
            Task.Run(async () =>
            {
                while (_listener.IsListening)
                {
                    var context = await _listener.GetContextAsync();
                    _ = Task.Run(() => Respond(context));
                }
            });
        }

        private void Respond(HttpListenerContext _context)
        {
            try
            {
                var buffer = Encoding.UTF8.GetBytes(_responderMethod(_context.Request));
                _context.Response.ContentType = "text/html; charset=utf-8";
                _context.Response.ContentLength64 = buffer.Length;
                _context.Response.OutputStream.Write(buffer, 0, buffer.Length);
            }
            catch (Exception _ex)
            {
                // The page could not be made: the browser is told so, and the server goes on.
                Debug.WriteLine(_ex);
                _context.Response.StatusCode = 500;
            }
            finally
            {
                _context.Response.OutputStream.Close();
            }
        }
    }
}
