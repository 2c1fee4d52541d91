using QuareTix.MeteoSynModul;

namespace QuareTix.Common.InternetUpdate
{
    /// <summary>
    /// The update check's web client: MeteoSynModul's client with the system proxy, default credentials and a
    /// timeout.
    /// </summary>
    public class WebClientWithProxy : ProxyfiedWebClient
    {
    }
}
