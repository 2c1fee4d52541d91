namespace QuareTix.GeoTSol
{
    using System;
    using System.IO;

    /// <summary>
    /// Dieses Objekt setzt für seine Lebendauer das aktuelle Arbeitsverzeichnis auf ein anderes Verzeichnis.
    /// </summary>
    public class CurrentDirectoryMover : IDisposable
    {
        /// <summary>
        /// Wird dafür verwendet das Arbeitsverzeichnis nach der Lebensdauer des Objekts wieder wiederherzustellen.
        /// </summary>
        private string _oldDirectory;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="CurrentDirectoryMover"/>-Klasse.
        /// </summary>
        /// <param name="newDirectory">Das Verzeichnis auf welches das Arbeitsverzeichnis für die Lebenszeit des Objekts gewechselt werden soll.</param>
        public CurrentDirectoryMover(string newDirectory)
        {
            // The previous directory is captured before any change, so Dispose restores it even
            // when the constructor left the directory unchanged.
            _oldDirectory = Directory.GetCurrentDirectory();
            // A directory that does not exist is ignored without an exception; the working
            // directory then stays where it was.
            if (Directory.Exists(newDirectory)) Directory.SetCurrentDirectory(newDirectory);
        }

        /// <summary>
        /// Stellt das ursprüngliche Arbeitsverzeichnis wieder her.
        /// </summary>
        public void Dispose()
        {
            Directory.SetCurrentDirectory(_oldDirectory);
        }
    }
}
