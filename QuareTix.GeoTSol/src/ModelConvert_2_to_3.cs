using System.Runtime.CompilerServices;
using System.Xml;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Enthält alle Methoden, die bei der Erhöhung der Modelldatei von 2 auf 3 nötig sind.
    /// </summary>
    /// <remarks>Die XPath-Strings sind hartcodiert, sollte sich in zukünftigen Modelldateien die
    /// Zugriffsmethode auf diese Werte ändern, muss dies in dieser Datei geändert werden.</remarks>
    public static class ModelConvert_2_to_3
    {
        #region Konstanten
        // Modelversion2
        private const string XPathWirtschaftlichkeitInfo = @"WirtschaftlichkeitInfo/Werte";

        // Modelversion3
        private const string TagWaehrungssymbol = "Waehrungssymbol";
        #endregion

        #region public

        /// <summary>
        /// Konvertiert über den XmlDocument ein Modell der Version 2 in die Version 3.
        /// </summary>
        /// <param name="xmlDoc">Das XmlDocument mit dem gesamten Modell (für GardazoGeoT insbesondere die Tags <em>WirtschaftlichkeitInfo/Werte</em> von Bedeutung)</param>    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Convert(XmlDocument xmlDoc)
        {
            // Version 3 only adds the currency symbol element; nothing else changes.
            AddCurrencyNode(xmlDoc);
        }

        /// <summary>
        /// Fügt der Modelldatei das Symbol für die gewünschte Währung hinzu.
        /// </summary>
        /// <param name="xmlDoc">Das Dokument, das um das Währungssymbol erweitert werden soll.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddCurrencyNode(XmlDocument xmlDoc)
        {
            // The element stays empty, so converted files have no currency symbol set yet.
            var newNode = xmlDoc.CreateElement(TagWaehrungssymbol);
            // Expects WirtschaftlichkeitInfo/Werte to exist in every version-2 model.
            xmlDoc.DocumentElement.SelectSingleNode(XPathWirtschaftlichkeitInfo).AppendChild(newNode);
        }

        #endregion public
    }
}
