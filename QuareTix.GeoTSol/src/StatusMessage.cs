namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Eine Meldung für die Statusleiste (Modellprüfung, Simulation, Wirtschaftlichkeit).
    /// </summary>
    public class StatusMessage
    {
        public MessageCategory Category { get; set; }
        public MessageSource Source { get; set; }
        public string Text { get; set; }
    }
}
