/*
 * Checks for updates by sending the query fields to the update server as an HTTP GET and reading
 * the answer as XML. The request URL is built by formatting the server address, program name,
 * program version, schema version, last database update and language into a fixed template. Each
 * of the three availability flags is true only when its element text equals a fixed marker. The
 * info URL, message and both download URLs are copied as plain text. An unreachable host, any
 * download or parse failure, or a missing element all give an UpdateInfo with Success false.
 */
namespace QuareTix.GeoTSol
{
    using System;
    using System.IO;
    using System.Xml.Linq;
    using QuareTix.Common;
    using QuareTix.Common.InternetUpdate;

    /// <summary>
    /// Klasse die für die Kommunikation mit dem Updateserver zuständig ist.
    /// </summary>
    public static class UpdateServerService
    {
        /// <summary>
        /// Verbindet sich zum Updateserver und fragt ob ein Update verfügbar ist.
        /// </summary>
        /// <param name="updateQuery">Die Anfragedaten.</param>
        /// <returns>Die Antwortdaten; wenn die Verbindung zum Server nicht geklappt hat, ist <c>Success</c> <c>false</c>.</returns>
        public static UpdateInfo RetrieveUpdateInfo(UpdateQuery updateQuery)
        {
            if (!UrlHelper.IsHostAvailable(Properties.Resources.RS_URLGardazo))
            {
                return new UpdateInfo { Success = false };
            }

            var query = string.Format(Obfuscation.Decode(69118), updateQuery.ServerURL, updateQuery.ProgramName, updateQuery.ProgramVersion, updateQuery.DatabaseSchemaVersion, updateQuery.DatabaseLastUpdate, updateQuery.Language);
            
            try
            {
                using (var web = new WebClientWithProxy())
                {
                    // Bypassing the cache makes every call ask the server afresh instead of
                    // reusing an earlier response.
                    web.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.BypassCache);
                    web.UseDefaultCredentials = true;
                    var data = web.DownloadData(new Uri(query));

                    using (var stream = new MemoryStream(data))
                    {
                        var doc = XDocument.Load(new StreamReader(stream));
                        try
                        {
                            // Element returns null when a name is absent, so reading Value then
                            // throws. The inner catch turns that into Success false.
                            var updateInfo = new UpdateInfo
                                                 {
                                                     NewDatabaseAvailable = doc.Root.Element(Obfuscation.Decode(69242)).Value == Obfuscation.Decode(69268),
                                                     NewReleaseAvailable = doc.Root.Element(Obfuscation.Decode(69274)).Value == Obfuscation.Decode(69298),
                                                     NewVersionAvailable = doc.Root.Element(Obfuscation.Decode(69304)).Value == Obfuscation.Decode(69328),
                                                     InfoUrl = doc.Root.Element(Obfuscation.Decode(69334)).Value,
                                                     Message = doc.Root.Element(Obfuscation.Decode(69352)).Value,
                                                     ReleaseDownloadUrl = doc.Root.Element(Obfuscation.Decode(69370)).Value,
                                                     DatabaseDownloadUrl = doc.Root.Element(Obfuscation.Decode(69394)).Value,
                                                     Success = true,
                                                 };

                            return updateInfo;
                        }
                        catch
                        {
                            return new UpdateInfo { Success = false, };
                        }
                    }                    
                }
            }
            catch
            {
                // The outer catch covers creating the client, building the Uri from the formatted
                // query, the download and loading the XML.
                return new UpdateInfo { Success = false, };
            }
        }
    }
}
