#region

using System.Collections.Generic;
using System.Xml.Serialization;

#endregion

namespace QuareTix.GeoTSol {
    /// <summary>
    /// objektorientiertes Model für die backendseitige Eingabeverarbeitung
    /// </summary>
    public class Model : IModelCheckable {
        /// <summary>
        /// Versionsnummer für das beschreibbare Format
        /// </summary>
        [XmlAttribute(AttributeName = "version")]
        public int Version { get; set; }

        /// <summary>
        /// gibt die Projektdaten zurück
        /// </summary>
        public ProjektdatenInfo ProjektdatenInfo { get; set; }
        /// <summary>
        /// gibt die Wunschanlage zurück
        /// </summary>
        public WpAnlageInfo WpAnlageInfo { get; set; }
        /// <summary>
        /// gibt die Informationen über die geplante Trinkwarmwasser Wärmepumpe zurück
        /// </summary>
        public TrinkWarmwasserInfo TrinkWarmwasserInfo { get; set; }
        /// <summary>
        /// gibt die Informationen zum Heizungssystem zurück
        /// </summary>
        public HeizungInfo HeizungInfo { get; set; }
        /// <summary>
        /// gibt die Auswahl der Wärmepumpe des Anwenders zurück
        /// </summary>
        public WaermepumpeInfo WaermepumpeInfo { get; set; }
        /// <summary>
        /// gibt die Wärmequelleninformationen zurück
        /// </summary>
        public WaermequelleInfo WaermequelleInfo { get; set; }
        /// <summary>
        /// gibt die Speicherdaten zurück
        /// </summary>
        public SpeicherInfo SpeicherInfo { get; set; }
        /// <summary>
        /// gibt die Kollektordaten zurück
        /// </summary>
        public KollektorInfo KollektorInfo { get; set; }
        /// <summary>
        /// gibt die Kollektorkreisdaten zurück
        /// </summary>
        public KollektorkreisInfo KollektorkreisInfo { get; set; }
        /// <summary>
        /// gibt die Wirtschaftlichkeitsparameter zurück
        /// </summary>
        public WirtschaftlichkeitInfo WirtschaftlichkeitInfo { get; set; }
        /// <summary>
        /// gibt das Wetter des gesuchten Standorts zurück
        /// </summary>
        public MeteoInfo MeteoInfo { get; set; }

        /// <summary>
        /// gibt den ModelValidator zurück
        /// </summary>
        [XmlIgnore]
        public ModelValidator Validator { get; private set; }
        /// <summary>
        /// gibt den Temporären Pfad für die Messdatei zurück
        /// </summary>
        [XmlIgnore]
        public string TempMeteoFilePath { get; set; }
        /// <summary>
        /// gibt das Ergebnisdaten der Simulation als Info Objekt zurück
        /// </summary>
        [XmlIgnore]
        public SimulationOutput SimulationOutput { get; set; }

        /// <summary>
        /// initialisiert die Klasse Model
        /// </summary>
        public Model() {
            // SimulationOutput is created here because Check calls it without a null test.
            // Validator exists from construction on and cannot be replaced from outside.
            SimulationOutput = new SimulationOutput();
            Validator = new ModelValidator();
        }

        /// <summary>
        /// kopiert das Model
        /// </summary>
        /// <returns>neue kopie von Model</returns>
        public Model Copy() {
            // MemberwiseClone carries over Version, TempMeteoFilePath and the Validator reference,
            // so the copy and the original share one Validator. Every section below is then
            // replaced so that editing the copy never reaches the original's sections.
            var model = (Model)MemberwiseClone();
            model.ProjektdatenInfo = CopyOrNull(ProjektdatenInfo);
            model.HeizungInfo = CopyOrNull(HeizungInfo);
            model.WaermepumpeInfo = CopyOrNull(WaermepumpeInfo);
            model.WirtschaftlichkeitInfo = CopyOrNull(WirtschaftlichkeitInfo);
            model.MeteoInfo = CopyOrNull(MeteoInfo);
            model.SimulationOutput = CopyOrNull(SimulationOutput);
            model.SpeicherInfo = CopyOrNull(SpeicherInfo);
            model.WpAnlageInfo = CopyOrNull(WpAnlageInfo);
            model.TrinkWarmwasserInfo = CopyOrNull(TrinkWarmwasserInfo);
            model.KollektorInfo = CopyOrNull(KollektorInfo);
            model.KollektorkreisInfo = CopyOrNull(KollektorkreisInfo);
            model.WaermequelleInfo = CopyOrNull(WaermequelleInfo);
            return model;
        }

        /// <summary>
        /// A null section stays null in the copy instead of throwing. Otherwise the section's own
        /// Copy produces the new instance.
        /// </summary>
        private T CopyOrNull<T>(T source) where T : class, IModelCopyable<T> {
            return source == null ? default(T) : source.Copy();
        }

        /// <summary>
        /// prüft alle Infos
        /// </summary>
        /// <param name="messages">aktuell vorliegende Systemmeldungen</param>
        public void Check(List<StatusMessage> messages) {
            // The candidate must be set before checking. Because copies share this Validator,
            // checking one model repoints it at that model.
            Validator.Candidate = this;
            Validator.Check(messages);
            // These five sections are dereferenced without a guard, so they must be non-null when
            // Check runs, or a NullReferenceException is thrown.
            ProjektdatenInfo.Check(messages);
            HeizungInfo.Check(messages);
            WaermepumpeInfo.Check(messages);
            WirtschaftlichkeitInfo.Check(messages);
            SimulationOutput.Check(messages);

            // The remaining sections are optional. A null section is skipped and adds no messages.
            if (WpAnlageInfo != null) WpAnlageInfo.Check(messages);
            if (SpeicherInfo != null) SpeicherInfo.Check(messages);
            if (TrinkWarmwasserInfo != null) TrinkWarmwasserInfo.Check(messages);
            if (KollektorInfo != null) KollektorInfo.Check(messages);
            if (KollektorkreisInfo != null) KollektorkreisInfo.Check(messages);
            if (WaermequelleInfo != null) WaermequelleInfo.Check(messages);
        }

        /// <summary>
        /// Two nulls count as equal, and exactly one null counts as different. This way an optional
        /// section that was added or removed is detected without calling UIEquals on null.
        /// </summary>
        private static bool IsEqual<T>(T obj1, T obj2) where T : class, IModelUIEquatable<T> {
            if (obj1 == null && obj2 == null)
                return true;
            if (obj1 != null && obj2 != null)
                return obj1.UIEquals(obj2);
            return false;
        }

        /// <summary>
        /// prüft ob gültige Simulationsergebnisse vorliegen
        /// </summary>
        /// <param name="compareTo">Verglichenes Model</param>
        /// <returns>True wenn gültige Simulationsergebnisse vorliegen</returns>
        public bool HasValidSimulationResults(Model compareTo) {
            // Without a model to compare against, results are never treated as valid.
            if (compareTo == null)
                return false;

            // Project data, economics and the simulation output are left out on purpose. Changing
            // only those keeps the existing results valid, while any change to a simulation input
            // invalidates them. The && chain stops at the first difference.
            return
                IsEqual(WpAnlageInfo, compareTo.WpAnlageInfo) &&
                IsEqual(TrinkWarmwasserInfo, compareTo.TrinkWarmwasserInfo) &&
                IsEqual(WaermequelleInfo, compareTo.WaermequelleInfo) &&
                IsEqual(KollektorInfo, compareTo.KollektorInfo) &&
                IsEqual(KollektorkreisInfo, compareTo.KollektorkreisInfo) &&
                IsEqual(SpeicherInfo, compareTo.SpeicherInfo) &&
                IsEqual(HeizungInfo, compareTo.HeizungInfo) &&
                IsEqual(WaermepumpeInfo, compareTo.WaermepumpeInfo) &&
                IsEqual(MeteoInfo, compareTo.MeteoInfo);
        }

        /// <summary>
        /// prüft ob noch nicht gespeicherte Änderungen vorliegen zu einem bereits gespeicherten Model vorliegen
        /// </summary>
        /// <param name="compareTo">gespeichertes Model</param>
        /// <returns>True wenn noch nicht gespeicherte Änderungen vorliegen</returns>
        public bool IsUnsaved(Model compareTo) {
            // With no saved model, the current one always counts as unsaved.
            if (compareTo == null) return true;

            // Every section is compared here, including the simulation output, so rerunning a
            // simulation also counts as an unsaved change. Version and TempMeteoFilePath are never
            // compared.
            bool equalEverything =
                IsEqual(WpAnlageInfo, compareTo.WpAnlageInfo) &&
                IsEqual(TrinkWarmwasserInfo, compareTo.TrinkWarmwasserInfo) &&
                IsEqual(WaermequelleInfo, compareTo.WaermequelleInfo) &&
                IsEqual(KollektorInfo, compareTo.KollektorInfo) &&
                IsEqual(KollektorkreisInfo, compareTo.KollektorkreisInfo) &&
                IsEqual(SpeicherInfo, compareTo.SpeicherInfo) &&
                IsEqual(ProjektdatenInfo, compareTo.ProjektdatenInfo) &&
                IsEqual(HeizungInfo, compareTo.HeizungInfo) &&
                IsEqual(WaermepumpeInfo, compareTo.WaermepumpeInfo) &&
                IsEqual(WirtschaftlichkeitInfo, compareTo.WirtschaftlichkeitInfo) &&
                IsEqual(SimulationOutput, compareTo.SimulationOutput) &&
                IsEqual(MeteoInfo, compareTo.MeteoInfo);

            return !equalEverything;
        }
    }
}
