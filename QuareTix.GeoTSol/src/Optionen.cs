/*
 * Plain settable properties hold contact data, report sections, update state, medium and
 * system-list presets, recent projects and language. The constructor sets the defaults of a fresh
 * instance: empty strings instead of null, every report section and the update check switched on,
 * and an empty recent list.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Benutzeroptionen; im Benutzerordner gespeichert (Preferences.SaveOptions).
    /// </summary>
    public class Optionen
    {
        public Optionen()
        {
            Bearbeiter = Unternehmen = Adresse = Telefon = Telefax = Email = Firmenlogo = string.Empty;
            // Only this constructor sets the separators, so every instance starts with "\n"
            // whatever the file holds.
            UnternehmenLinefeed = KundeLinefeed = AnlagenstandortLineFeed = "\n";
            BerichtMitTitelseite = BerichtMitHintergrundbild = BerichtMitSimulationsergebnissen = BerichtMitSimulationsmeldungen = true;
            BerichtMitAnlagenbild = BerichtMitVorgaben = BerichtMitAnlagenkomponenten = BerichtMitWirtschaftlichkeit = true;
            BerichtMitDiagrammen = BerichtMitVdi4650 = true;
            UpdateEnabled = true;
            // An empty list rather than null, so MerkeLetztesProjekt and the file menu can use it
            // directly.
            LetzteProjekte = new List<string>();
        }

        public string Bearbeiter { get; set; }
        public string Unternehmen { get; set; }
        public string Adresse { get; set; }
        public string Telefon { get; set; }
        public string Telefax { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Pfad der Bilddatei mit dem Firmenlogo.
        /// </summary>
        public string Firmenlogo { get; set; }

        // Zeilentrenner der mehrzeiligen Texte: nicht gespeichert, da XML ein reines "\n" als leeren Text zurückliest.
        [System.Xml.Serialization.XmlIgnore]
        public string UnternehmenLinefeed { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string KundeLinefeed { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string AnlagenstandortLineFeed { get; set; }

        public bool BerichtMitTitelseite { get; set; }
        public bool BerichtMitHintergrundbild { get; set; }
        public bool BerichtMitSimulationsergebnissen { get; set; }
        public bool BerichtMitSimulationsmeldungen { get; set; }
        public bool BerichtMitAnlagenbild { get; set; }
        public bool BerichtMitVorgaben { get; set; }
        public bool BerichtMitAnlagenkomponenten { get; set; }
        public bool BerichtMitWirtschaftlichkeit { get; set; }
        public bool BerichtMitDiagrammen { get; set; }
        public bool BerichtMitVdi4650 { get; set; }

        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts as DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Starts at the enum's zero value; NewProjectRequest reselects the system when a fresh
        /// default project has a different medium.
        /// </summary>
        public WpMedienTyp SelectedMedium { get; set; }
        public bool ShowSystemsAsList { get; set; }

        /// <summary>
        /// Zuletzt geöffnete oder gespeicherte Projekte, das neueste zuerst.
        /// </summary>
        public List<string> LetzteProjekte { get; set; }

        /// <summary>
        /// Zweibuchstabencode der gewählten Sprache; null = Sprache des Systems.
        /// </summary>
        public string Sprache { get; set; }
    }
}
