/*
 * Asks the update web service, through a generated service client, whether a new version, release
 * or database exists for this installation, and turns the reply into an UpdateInfo. It first
 * checks that the host is reachable. It then computes a machine hash, which is sent in place of
 * the serial number when the licence is a trial. An unreachable host or a missing endpoint gives
 * Success false. A licence code other than Success also gives Success false, with the message
 * mapped from that code.
 */
namespace QuareTix.GeoTSol
{
    using System;
    using DeployLX.Licensing.v5;
    using QuareTix.Common;
    using QuareTix.Common.InternetUpdate;
    using System.ServiceModel;
    using QuareTix.GeoTSol.UpdateService;
    using QuareTix.GeoTSol.Licensemanagement;

    /// <summary>
    /// Klasse die für die Kommunikation mit dem Updateserver zuständig ist.
    /// </summary>
    public static class LicenseServerService
    {
        /// <summary>
        /// Verbindet sich zum Updateserver und fragt ob ein Update verfügbar ist.
        /// </summary>
        /// <param name="serialNumber">Die aktuelle SN.</param>
        /// <param name="updateQuery">Die Anfragedaten.</param>
        /// <returns>Die Antwortdaten; wenn die Verbindung zum Server nicht geklappt hat, ist <c>Success</c> <c>false</c>.</returns>
        public static UpdateInfo RetrieveUpdateInfo(string serialNumber, UpdateQuery updateQuery)
        {
            if (!UrlHelper.IsHostAvailable(Properties.Resources.RS_URLGardazo))
            {
                return new UpdateInfo { Success = false };
            }

            // The hash stays empty if building the machine profile throws, so the request is still
            // sent, just with an empty hash.
            var hash = string.Empty;
            try
            {
                var profile = MachineProfile.GetDefaultProfile();
                hash = profile.GetComparableHash(false, null);
            }
            catch (Exception e)
            {
                serialNumber = e.Message;
            }

            // For trial licences the server receives the machine hash both as the serial number
            // and as the hash argument.
            if (Preferences.License.IsTrial)
            {
                serialNumber = hash;
            }

            // A plain BasicHttpBinding goes to the URL carried in the query. Only
            // EndpointNotFoundException is turned into Success false below, so other service
            // faults reach the caller.
            var client = new UpdateServiceClient(new BasicHttpBinding(), new EndpointAddress(updateQuery.ServerURL));
            UpdateStatus status;
            try
            {
                status = client.CheckUpdatesAvaibility(serialNumber, hash, updateQuery.ProgramVersion, updateQuery.ProgramName, updateQuery.DatabaseSchemaVersion, updateQuery.DatabaseLastUpdate, updateQuery.Language);
            }
            catch (EndpointNotFoundException)
            {
                return new UpdateInfo { Success = false };
            }

            if (status.LicenseValidationCode != LicenseValidationCode.Success)
            {
                return new UpdateInfo { Success = false, Message = LicenseMessages.LicenseMessageMap[status.LicenseValidationCode] };
            }
            else
            {
                var result = new UpdateInfo
                {
                    Success = true,
                    DatabaseDownloadUrl = status.DatabaseUrl,
                    InfoUrl = status.InfoUrl,
                    Message = status.Message,
                    NewDatabaseAvailable = status.NewDatabase,
                    NewReleaseAvailable = status.NewRelease,
                    NewVersionAvailable = status.NewVersion,
                    ReleaseDownloadUrl = status.ReleaseUrl,
                };

                return result;
            }
        }
    }
}
