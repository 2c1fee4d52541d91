namespace QuareTix.GeoTSol.Simulation
{
	/// <summary>
	/// Hinweis der Simulation nach einem Lauf (wird als Warnung angezeigt).
	/// </summary>
	public class SimulationMessage
	{
		public string Message { get; set; }
	}
}
