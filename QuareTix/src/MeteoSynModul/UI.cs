/*
 * Provides a WebClient that goes through the system proxy with the current user's credentials and
 * applies its TimeOut, 10000 ms by default, to every request. WebHelper uses it with a 5000 ms
 * timeout to fetch a test page. It treats the server as reachable when the response contains
 * "head", and logs any failure and returns false. BusyMessage is an empty type.
 */
#region Imports

using System;
using System.Net;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using log4net;

#endregion

namespace QuareTix.MeteoSynModul
{
    public class ProxyfiedWebClient:WebClient
    {
        public int TimeOut { get; set; }

        public  ProxyfiedWebClient()
        {
            TimeOut = 10000;
            UseSysProxy();
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var w = base.GetWebRequest(address);
            // Runs for each request, so a TimeOut changed after construction still applies to
            // later downloads.
            if (w != null) w.Timeout = TimeOut;
            return w;
        }

        private void UseSysProxy()
        {
            UseDefaultCredentials = true;
            var proxy = WebRequest.GetSystemWebProxy();
            Proxy = proxy;
            // The proxy authenticates with the logged-on user's credentials.
            Proxy.Credentials = CredentialCache.DefaultCredentials;
        }
    }

    public class WebHelper
    {
        const string TestUrl = "http://maps.example/map";
        public  bool MapServerIsReachable()
        {

            using (var client = new ProxyfiedWebClient())
            {
                client.TimeOut = 5000;

                try
                {
                    var response = client.DownloadString(TestUrl);
                    // A reply without "head" counts as unreachable even though the request
                    // succeeded.
                    return response.Contains("head");
                }
                catch (Exception e)
                {
                    var log = LogManager.GetLogger(typeof(WebHelper));
                    log.Error("Server not reachable", e);
                    return false;
                }

            }
        }
    }

    public class BusyMessage
    {
    }
}
