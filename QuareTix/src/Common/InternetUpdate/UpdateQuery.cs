namespace QuareTix.Common.InternetUpdate
{
    /// <summary>
    /// What the program tells the update server about itself.
    /// </summary>
    public class UpdateQuery
    {
        public string ServerURL { get; set; }

        public string ProgramName { get; set; }

        public string ProgramVersion { get; set; }

        public string DatabaseSchemaVersion { get; set; }

        /// <summary>
        /// Time of the last database update as Unix time.
        /// </summary>
        public int DatabaseLastUpdate { get; set; }

        public string Language { get; set; }
    }
}
