/*
 * Tests WebServer end to end over loopback HTTP. Also checks that the three embedded pages hold,
 * in order, the markers their handlers replace or split on.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using WPF.Webserver;
using Xunit;
using PageResources = WPF.Properties.Resources;

namespace HRManagement.Tests
{
    public class WebServerTests
    {
        [Fact]
        public async Task AnswersARequestWithItsMethodsPage()
        {
            // Port 0 lets the system choose a free port; the probe is stopped at once so the
            // server can listen there.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // The responder echoes the request path, so the body shows which URL reached it.
            new WebServer(_request => "<p>" + _request.Url.AbsolutePath + "</p>", string.Format("http://127.0.0.1:{0}/", port)).Run();

            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(string.Format("http://127.0.0.1:{0}/result", port));
                // MediaType leaves out the charset that Respond adds, so only text/html is
                // compared.
                Assert.Equal("text/html", response.Content.Headers.ContentType.MediaType);
                Assert.Equal("<p>/result</p>", await response.Content.ReadAsStringAsync());
            }
        }

        /// <summary>
        /// The handlers replace these words and split the posted body by position.
        /// </summary>
        [Fact]
        public void PagesHoldWhatTheHandlersReplaceAndPostInTheirOrder()
        {
            AssertInOrder(PageResources.check_in_out, "action=\"check_navigation\"", "name=\"username\"", "name=\"password\"",
                          "name=\"check_in\" value=\"1\"", "name=\"check_out\" value=\"1\"", "href=\"password_navigation\"");
            AssertInOrder(PageResources.result, "<span id='message'></span>", "href=\"index_navigation\"");
            AssertInOrder(PageResources.changepw, "action=\"check_navigation\"", "<span id='message'></span>", "name=\"username\"",
                          "name=\"current_password\"", "name=\"new_password\"", "name=\"confirm_password\"",
                          "name=\"save_pass\" value=\"1\"", "href=\"index_navigation\"");
        }

        private static void AssertInOrder(string _page, params string[] _parts)
        {
            // Each search starts at the previous match's index, so a part found only before the
            // one listed ahead of it yields -1 and fails.
            int at = 0;
            foreach (var part in _parts)
            {
                at = _page.IndexOf(part, at);
                Assert.True(at >= 0, part + " is missing or out of order");
            }
        }
    }
}
