namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Mathematische Konstanten der Modellprüfung.
    /// </summary>
    public static class Constants
    {
        public const double Pi = System.Math.PI;
    }
}
