namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Willkommensseite; sie hat keine eigenen Daten.
    /// </summary>
    public interface IStartseitePageView : IPageView
    {
    }
}
