namespace QuareTix.Common.InternetUpdate
{
    /// <summary>
    /// The update server's answer; Success is false when the server could not be asked or refused.
    /// </summary>
    public class UpdateInfo
    {
        public bool Success { get; set; }

        public bool NewDatabaseAvailable { get; set; }

        public bool NewReleaseAvailable { get; set; }

        public bool NewVersionAvailable { get; set; }

        public string Message { get; set; }

        public string InfoUrl { get; set; }

        public string ReleaseDownloadUrl { get; set; }

        public string DatabaseDownloadUrl { get; set; }
    }
}
