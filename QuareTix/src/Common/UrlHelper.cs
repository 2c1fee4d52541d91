using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Sockets;

namespace QuareTix.Common
{
    /// <summary>
    /// Opens the maker's web pages and other links in the browser and checks whether a web host can be
    /// reached.
    /// </summary>
    public static class UrlHelper
    {
        private const string HomePageUrl = "http://www.company.example/";
        private const int ConnectTimeoutMilliseconds = 3000;

        public static void OpenHomePage()
        {
            OpenWebLink(HomePageUrl);
        }

        /// <summary>
        /// The shop page of the program group.
        /// </summary>
        public static void OpenShopPage(string programGroup)
        {
            OpenWebLink(HomePageUrl + "shop/?group=" + Uri.EscapeDataString(programGroup ?? string.Empty));
        }

        /// <summary>
        /// The order form of the program group.
        /// </summary>
        public static void OpenOrderFormPage(string programGroup)
        {
            OpenWebLink(HomePageUrl + "order/?group=" + Uri.EscapeDataString(programGroup ?? string.Empty));
        }

        /// <summary>
        /// Opens the link in the browser; a link without scheme is taken as http. Nothing happens when
        /// the link is empty or no browser can be started.
        /// </summary>
        public static void OpenWebLink(string link)
        {
            if (string.IsNullOrEmpty(link))
                return;
            if (!link.Contains("://"))
                link = "http://" + link;
            try
            {
                Process.Start(link);
            }
            catch (Win32Exception)
            {
            }
        }

        /// <summary>
        /// True when a TCP connection to the host of the URL (its port, else 80, 443 for https) opens within a few
        /// seconds; false for an empty or unreadable URL and on any error.
        /// </summary>
        public static bool IsHostAvailable(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return false;
                if (!url.Contains("://"))
                    url = "http://" + url;
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || string.IsNullOrEmpty(uri.Host))
                    return false;

                int port = !uri.IsDefaultPort ? uri.Port : uri.Scheme == Uri.UriSchemeHttps ? 443 : 80;
                using (var client = new TcpClient())
                {
                    IAsyncResult connecting = client.BeginConnect(uri.Host, port, null, null);
                    if (!connecting.AsyncWaitHandle.WaitOne(ConnectTimeoutMilliseconds))
                        return false;
                    client.EndConnect(connecting);
                    return client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
