/*
 * Upgrades a version-1 model XML document in place to version 2, with Convert running each step
 * once in a fixed order. It deletes the Vorauswahl node and trims WpAnlageInfo to its ID and Werte
 * elements. It replaces the heating type with a low-temperature share and four default flow and
 * return temperatures, and turns the collector azimuth into an orientation. It embeds the climate
 * data as Base64 in a newly appended MeteoInfo, then removes the old MeteoInfo. The climate file
 * is taken from the path stored in the model, or else searched for under the meteo installation
 * folder named in an ini file, or else the MeteoInfo is copied from the embedded default project.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Enthält alle Methoden, die bei der Erhöhung der Modelldatei von 1 auf 2 nötig sind.
    /// </summary>
    /// <remarks>Die XPath-Strings sind hartcodiert, sollte sich in zukünftigen Modelldateien die
    /// Zugriffsmethode auf diese Werte ändern, muss dies in dieser Datei geändert werden.</remarks>
    public static class ModelConvert_1_to_2
    {
        #region Konstanten
        // Modelversion1
        private const string TagAzimut = "Azimut";
        /// <summary>
        /// Version-2 element that takes the place of Azimut under KollektorkreisInfo/Werte and
        /// holds the azimuth turned by pi.
        /// </summary>
        private const string TagAusrichtung = "Ausrichtung";

        // Modelleversion2
        private const string TagMeteoinfo = "MeteoInfo";

        // Modelleversion1
        private const string TagVorauswahl = "Vorauswahl";
        private const string TagShowallsystems = "ShowAllSystems";

        // Modelleversion1
        private const string TagHeizungstyp = "HeizungsTyp";
        /// <summary>
        /// Holds the share of low-temperature heating, from 0.0 to 1.0, derived from the old
        /// HeizungsTyp text.
        /// </summary>
        private const string TagAnteilNiedertemperatur = "AnteilNT";

        /// <summary>
        /// Flow and return temperatures for the low- and high-temperature circuits, written in
        /// kelvin.
        /// </summary>
        private const string TagTVorlaufNT = "TVorlaufNT";
        private const string TagTRuecklaufNT = "TRuecklaufNT";

        private const string TagTVorlaufHT = "TVorlaufHT";
        private const string TagTRuecklaufHT = "TRuecklaufHT";


        // Modelleversion1
        private const string TagKlimadatenDateipfad = "KlimadatenDateipfad";

        // Modelversion1
        private const string TagWpAnlageInfo = "WpAnlageInfo";
        /// <summary>
        /// The only children of WpAnlageInfo that survive CleanUpWpAnlagenInfo.
        /// </summary>
        private const string TagWpAnlageInfoID = "ID";
        private const string TagWpAnlageInfoWerte = "Werte";

        // Modelversion2
        private const string TagWerte = "Werte";
        /// <summary>
        /// Innermost element of the new structure MeteoInfo/Werte/MeteoDatenBase64.
        /// </summary>
        private const string TagMeteoDatenBase64 = "MeteoDatenBase64";

        // Modelversion1
        private const string LiteralHeizungTypNiedertemperatur = "Niedertemperatur";
        private const string LiteralHeizungTypHochtemperatur = "Hochtemperatur";
        private const string LiteralHeizungTypNiederUndHochtemperatur = "NiederUndHochtemperatur";

        // Modelversion1 XPath-Ausdrücke
        private const string XPathHeizungInfo_Werte = @"HeizungInfo/Werte";
        private const string XPathKollektorkreisInfo_Werte = @"KollektorkreisInfo/Werte";
        private const string XPathProjektdatenInfo_Werte = @"ProjektdatenInfo/Werte";

        // Konfigurationsdatei der Meteo-Installation
        private const string VesConfigFile = "ves_config.ini";
        private const string IniSectionMeteo = "Meteo";
        private const string IniKeyPath = "Path";
        #endregion

        #region public
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Convert(XmlDocument xmlDoc)
        {
            // Order matters: AddMeteoDataBase64 reads the file path from the old MeteoInfo, so it
            // must run before RemoveMeteoFileNode.
            RemoveNodeVorauswahl(xmlDoc);
            CleanUpWpAnlagenInfo(xmlDoc);
            ConvertHeatingProporptions(xmlDoc);
            // Of these steps, only this one checks whether its node exists before working on it.
            ConvertCollectorAzimutToOrientation(xmlDoc);
            AddMeteoDataBase64(xmlDoc);
            RemoveMeteoFileNode(xmlDoc);
        }

        /// <summary>
        /// Bereinigt die WpAnlagenInfo-Tags. Entfernt alle Knoten würden also die erweiterten Settings und die Betriebsweisen des Wärmepumpensystems enthalten
        /// </summary>
        /// <param name="xmlDoc">Referenze auf das gesamte model</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CleanUpWpAnlagenInfo(XmlDocument xmlDoc)
        {
            var rootNode = xmlDoc.DocumentElement.SelectSingleNode(TagWpAnlageInfo);            
            // Only element children are considered, so text and comment nodes stay. ToList fixes
            // the selection before removal, because ChildNodes is a live list that shrinks as
            // children are removed.
            var nodesToRemove = rootNode.ChildNodes.OfType<XmlElement>().Select(node => node).Where(element => element.Name != TagWpAnlageInfoID && element.Name != TagWpAnlageInfoWerte).ToList();

            foreach (XmlNode nodeToRemove in nodesToRemove)
            {
                rootNode.RemoveChild(nodeToRemove);
            }
        }

        /// <summary>
        /// Löscht in xmlDoc die node Vorauswahl
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemoveNodeVorauswahl(XmlDocument xmlDoc)
        {
            // SelectSingleNode returns the first Vorauswahl child in document order, so only that
            // one is removed.
            var vorauswahlNode = xmlDoc.DocumentElement.SelectSingleNode(TagVorauswahl);
            xmlDoc.DocumentElement.RemoveChild(vorauswahlNode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddMeteoDataBase64(XmlDocument xmlDoc)
        {
            XmlNode meteodata = xmlDoc.DocumentElement.SelectSingleNode(TagMeteoinfo);
            // The stored path is tried as is first; only its file name is reused by the
            // installation fallback.
            string meteofilename = meteodata.SelectSingleNode(TagKlimadatenDateipfad).InnerText;
            XmlNode meteonode;
            
            // try to create from the file referenced in the model
            meteonode = CreateMeteoInfoFromFile(meteofilename, xmlDoc);

            // if that fails, get the file from the meteo installation or alternatively load the default project
            if (meteonode == null)
            {
                // Reached when the referenced file does not exist on this machine.
                meteonode = CreateMeteoInfoFromMeteoInstallation(meteofilename, xmlDoc);
                if (meteonode == null)
                {
                    // Last resort, so the document always receives some MeteoInfo node.
                    meteonode = CreateMeteoInfoFromDefaultModel(xmlDoc);
                }
            }

            // and finally append it to the document
            xmlDoc.DocumentElement.AppendChild(meteonode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RemoveMeteoFileNode(XmlDocument xmlDoc)
        {
            // The old MeteoInfo goes with its file path; AddMeteoDataBase64 appended the new one.
            var meteodata = xmlDoc.DocumentElement.SelectSingleNode(TagMeteoinfo);
            // After AddMeteoDataBase64 there are two MeteoInfo children. The new one was appended
            // at the end, so SelectSingleNode finds and removes the original first.
            xmlDoc.DocumentElement.RemoveChild(meteodata);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ConvertCollectorAzimutToOrientation(XmlDocument xmlDoc)
        {
            // Models without a solar-thermal collector circuit have no Azimut to convert and are
            // left unchanged.
            if (!ModelContainsSolarthermalCollector(xmlDoc))
                return;

            XmlNode solarCollectorInfo = xmlDoc.DocumentElement.SelectSingleNode(XPathKollektorkreisInfo_Werte);
            XmlNode azimut = solarCollectorInfo.SelectSingleNode(TagAzimut);
            XmlNode orientation = xmlDoc.CreateNode(XmlNodeType.Element, TagAusrichtung, String.Empty);

            // Parsed with the invariant culture, so the text must use a decimal point, for example
            // "0.5".
            double azimutWert = System.Convert.ToDouble( azimut.InnerText, CultureInfo.InvariantCulture );

            // xml-Dokument enthaelt bisher nicht den Neigungswinkel des Kollektors 
            // berechne Winkel fuer die Ausrichtung des Kollektors
            double ausrichtung = azimutWert + Math.PI;
            // Adds pi and wraps once into the range below 2 pi. For example, 0 gives 3.1416, while
            // 4.0 gives 7.1416, minus 6.2832, which is 0.8584.
            if (ausrichtung >= 2 * Math.PI)
            {
                ausrichtung = ausrichtung - 2 * Math.PI;
            }

            // Written back with the invariant culture so the stored text again uses a decimal
            // point.
            orientation.InnerText = ausrichtung.ToString(CultureInfo.InvariantCulture);
            solarCollectorInfo.RemoveChild(azimut);
            // Ausrichtung is appended at the end of Werte, so it does not take the old position of
            // Azimut.
            solarCollectorInfo.AppendChild(orientation);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ModelContainsSolarthermalCollector(XmlDocument xmlDoc)
        {
            return xmlDoc.DocumentElement.SelectSingleNode(XPathKollektorkreisInfo_Werte) != null;
        }

        /// <summary>
        /// Ersetzt den Heizungstyp durch den Anteil Niedertemperatur und ergänzt die Vor- und Rücklauftemperaturen.
        /// </summary>
        /// <param name="xmlDoc">Referenze auf das gesamte model</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ConvertHeatingProporptions(XmlDocument xmlDoc)
        {
            XmlNode heatingNode = xmlDoc.DocumentElement.SelectSingleNode(XPathHeizungInfo_Werte);
            double proportionLowTemp;

            // Any text other than the three literals ends the conversion with an
            // ArgumentException.
            switch (heatingNode.SelectSingleNode(TagHeizungstyp).InnerText)
            {
                case LiteralHeizungTypNiedertemperatur:
                    proportionLowTemp = 1.0;
                    break;
                case LiteralHeizungTypHochtemperatur:
                    proportionLowTemp = 0.0;
                    break;
                case LiteralHeizungTypNiederUndHochtemperatur:
                    // A mixed heating system is taken to be 80 percent low temperature.
                    proportionLowTemp = 0.8;
                    break;
                default:
                    // Das Model hat gar kein Heizungstyp, das is ein interner Fehler
                    throw new ArgumentException(String.Format(Resources.RS_MODELmsg011, Resources.RS_InternerFehler));
            }

            #region Erzeugt neue Tags und fuellt sie mit Werten
            // Alle alten Tags von der Heizung löschen
            heatingNode.RemoveChild(heatingNode.SelectSingleNode(TagHeizungstyp));

            // Erzeuge die fünf neuen Tags und weißt ihnen aktuelle Werte zu
            XmlNode newProportion = xmlDoc.CreateNode(XmlNodeType.Element, TagAnteilNiedertemperatur, String.Empty);
            XmlNode newTVorlaufHT = xmlDoc.CreateNode(XmlNodeType.Element, TagTVorlaufHT, String.Empty);
            XmlNode newTRuecklaufHT = xmlDoc.CreateNode(XmlNodeType.Element, TagTRuecklaufHT, String.Empty);
            XmlNode newTVorlaufNT = xmlDoc.CreateNode(XmlNodeType.Element, TagTVorlaufNT, String.Empty);
            XmlNode newTRuecklaufNT = xmlDoc.CreateNode(XmlNodeType.Element, TagTRuecklaufNT, String.Empty);

            newProportion.InnerText = proportionLowTemp.ToString(CultureInfo.InvariantCulture);		// Anteil Niedertemperatur
            // The defaults are 45 °C for high-temperature flow, 30 °C for its return, 35 °C for
            // low-temperature flow and 27 °C for its return.
            newTVorlaufHT.InnerText = 318.15.ToString(CultureInfo.InvariantCulture);     // Tageswert der Vorlauftemperatur Hochtemp.Kreis, in K
            newTRuecklaufHT.InnerText = 303.15.ToString(CultureInfo.InvariantCulture);   // Tageswert der Rücklauftemperatur Hochtemp.Kreis, in K
            newTVorlaufNT.InnerText = 308.15.ToString(CultureInfo.InvariantCulture);        // Tageswert der Vorlauftemperatur Niedertemp.Kreis, in K
            newTRuecklaufNT.InnerText = 300.15.ToString(CultureInfo.InvariantCulture);     // Tageswert der Rücklauftemperatur Niedertemp.Kreis, in K
            #endregion Erzeugt neue Tags und fuellt sie mit Werten

            // Füge ganz am ende der HeizungInfo/Werte alle fünf Tags hinzu
            heatingNode.AppendChild(newProportion);
            // Appended in a different order from creation: both flow temperatures first, then both
            // return temperatures.
            heatingNode.AppendChild(newTVorlaufHT);
            heatingNode.AppendChild(newTVorlaufNT);
            heatingNode.AppendChild(newTRuecklaufHT);
            heatingNode.AppendChild(newTRuecklaufNT);
        }
        #endregion public

        #region private Hilfsfunktionen
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static XmlNode CreateMeteoInfoFromMeteoInstallation(string klimadatenPfad, XmlDocument xmlDoc)
        {
            // Only the file name is kept, so the directory stored in the old model is ignored and
            // the search is by name alone.
            string filename = Path.GetFileName(klimadatenPfad);
            string file = Path.Combine(Preferences.GardazoAllUsersFolder, VesConfigFile);

            if (!File.Exists(file))
            {
                return null;
            }

            var sb = new StringBuilder(1024);
            // Copies at most 1024 characters and returns the number copied. The empty default
            // gives 0 when the key or section is missing, which ends the search with null.
            int length = GetPrivateProfileString(IniSectionMeteo, IniKeyPath, String.Empty, sb, 1024, file);

            if (length == 0)
            {
                return null;
            }
            
            // Searches the configured directory and all its subdirectories for the file name.
            var files = Directory.GetFiles(sb.ToString(), filename, SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                return null;
            }

            // When several files match, the first one in the returned array is used.
            return CreateMeteoInfoFromFile(files[0], xmlDoc);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static XmlNode CreateMeteoInfoFromDefaultModel(XmlDocument xmlDoc)
        {
            XmlNode node;
            // The default project is an embedded resource whose name comes from
            // Preferences.DefaultProjectPath.
            using (var defaultModelStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Preferences.DefaultProjectPath))
            {
                var xmlDocDefaultProject = new XmlDocument();
                xmlDocDefaultProject.Load(defaultModelStream);
                // ImportNode makes a deep copy owned by xmlDoc, which is required before the
                // caller can append it to that document.
                node = xmlDoc.ImportNode(xmlDocDefaultProject.DocumentElement.SelectSingleNode(TagMeteoinfo), true);
            }

            return node;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static XmlNode CreateMeteoInfoFromFile(string file, XmlDocument xmlDoc)
        {
            // A null return signals the caller to try the next source.
            if (!File.Exists(file))
            {
                return null;
            }

            XmlNode meteoinfo = xmlDoc.CreateNode(XmlNodeType.Element, TagMeteoinfo, String.Empty);
            XmlNode werte = xmlDoc.CreateNode(XmlNodeType.Element, TagWerte, String.Empty);

            // Register <Werte>..</Werte> within its parent <MeteoInfo>..</MeteoInfo>
            meteoinfo.AppendChild(werte);

            XmlNode meteodata = xmlDoc.CreateNode(XmlNodeType.Element, TagMeteoDatenBase64, String.Empty);

            // Register <MeteoDatenBase64>..</MeteoDatenBase64> within its parent <Werte>..</Werte>
            werte.AppendChild(meteodata);
            // The whole file content is stored as the element text, in the form returned by
            // Meteo.ConvertFileToBase64.
            meteodata.InnerText = Meteo.ConvertFileToBase64(file);

            return meteoinfo;
        }

        #region PInvoke-Import für GetPrivateProfileString

        /// <summary>
        /// With CharSet.Auto, strings are marshalled as Unicode on Windows, so the size argument
        /// counts characters, not bytes.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto)]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultReturn, StringBuilder returnString, int size, string filename);
        #endregion PInvoke-Import für GetPrivateProfileString
        #endregion private Hilfsfunktionen

    }
}
