namespace QuareTix.GeoTSol.Properties {
    internal partial class Resources {
        
        internal static string RS_BuyMeButtonLink {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23702), resourceCulture);
            }
        }
        
        internal static string RS_Cancel {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23742), resourceCulture);
            }
        }
        
        internal static string RS_Close {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23764), resourceCulture);
            }
        }
        
        internal static string RS_CopyrightDrGardazoDalreRelGmbH {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23784), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseDatenZuProduktSindFehlerhaft {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23870), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseKollektorAuswaehlen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(23952), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseProduktKannNichtGeloeschtWerden {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24016), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseProdukttypLuftWasser {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24104), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseProdukttypSoleWasser {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24170), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseProdukUnwiderruflichLoeschen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24236), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseWaermepumpeAuswaehlen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24318), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseWPColumnCOP {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24386), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseWPColumnHeizstab {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24434), resourceCulture);
            }
        }
        
        internal static string RS_DatabaseWPColumnNennleistung {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24492), resourceCulture);
            }
        }
        
        internal static string RS_Datei_keine_gueltige_Bilddatei {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24558), resourceCulture);
            }
        }
        
        internal static string RS_DateiIstKeinGueltigesProjekt {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24628), resourceCulture);
            }
        }
        
        internal static string RS_DateiKonnteNichtHeruntergeladenWerden {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24694), resourceCulture);
            }
        }
        
        internal static string RS_DatenbankErsetzen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24778), resourceCulture);
            }
        }
        
        internal static string RS_DatenbankInitFehlgeschlagen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24822), resourceCulture);
            }
        }
        
        internal static string RS_DatenbankNichtGefunden {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24886), resourceCulture);
            }
        }
        
        internal static string RS_DatenformatZuNeu {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24940), resourceCulture);
            }
        }
        
        internal static string RS_DebugMode {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(24982), resourceCulture);
            }
        }
        
        internal static string RS_DemoversionMeteoauswahlEingeschraenkt {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25010), resourceCulture);
            }
        }
        
        internal static string RS_DiagramEnergienUndArbeitszahlKollektorkreis {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25094), resourceCulture);
            }
        }
        
        internal static string RS_DiagramErdreichUmSonde {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25190), resourceCulture);
            }
        }
        
        internal static string RS_Diagramme {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25244), resourceCulture);
            }
        }
        
        internal static string RS_DiagrammeErzeugerenergienUndArbeitszahl {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25272), resourceCulture);
            }
        }
        
        internal static string RS_DiagrammeLufttemperaturen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25360), resourceCulture);
            }
        }
        
        internal static string RS_DiagrammeSondenUndErdreichtemperaturen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25420), resourceCulture);
            }
        }
        
        internal static string RS_DiagramSondeAustrittZurWP {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25506), resourceCulture);
            }
        }
        
        internal static string RS_DiagramSondeEintrittVonWP {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25566), resourceCulture);
            }
        }
        
        internal static string RS_DiagramVentilatorAustritt {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25626), resourceCulture);
            }
        }
        
        internal static string RS_DiagramVentilatorEintritt {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25686), resourceCulture);
            }
        }
        
        internal static string RS_DieDatenbankWirdAktualisiert {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25746), resourceCulture);
            }
        }
        
        internal static string RS_DLLNichtGefunden {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25812), resourceCulture);
            }
        }
        
        internal static string RS_DomesticHotWater {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25854), resourceCulture);
            }
        }
        
        internal static string RS_DomesticWaterMaxWarning {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25896), resourceCulture);
            }
        }
        
        internal static string RS_Email {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25952), resourceCulture);
            }
        }
        
        internal static string RS_EnergieBilanzfehler {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(25972), resourceCulture);
            }
        }
        
        internal static string RS_EnergieEnergiebilanz {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26020), resourceCulture);
            }
        }
        
        internal static string RS_EnergieGeliefert {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26070), resourceCulture);
            }
        }
        
        internal static string RS_EnergieVerbraucht {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26112), resourceCulture);
            }
        }
        
        internal static string RS_Equipment {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26156), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeAnzahlBohrungen {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26184), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeBauart {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26240), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeBohrlochdurchmesser {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26278), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeBohrtiefe {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26342), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeDoppel_U_Sonde {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26386), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeEinfache_U_Sonde {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26440), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeEinfacheVerpressung {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26498), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeErdwaermesonde {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26562), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeFuellmaterial {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26616), resourceCulture);
            }
        }

        internal static string RS_ErdsondeNennleistungSolepumpe {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26668), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeSpezifischeEntzugsleistung {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26736), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeThermischVerbessert {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26814), resourceCulture);
            }
        }
        
        internal static string RS_ErdsondeUngestoerteErdreichtemperatur {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26878), resourceCulture);
            }
        }

        internal static string RS_ErdsondeVolumenstromSolepumpe {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(26962), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeBohrlochdurchmesserGroesserGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27030), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeBohrlochdurchmesserKleinerGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27134), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeBohrtiefeGroesserGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27236), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeBohrtiefeKleinerGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27320), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeBohrtiefeKleinerGleichMaxBohrtiefe {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27402), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeErdreichtemperaturGroesserGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27508), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeErdreichtemperaturKleinerGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27610), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeMaxBohrtiefeGroesserAls {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27710), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeMaxBohrtiefeKleinerAls {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27794), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeSpezEntzugsleistungGroesserGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27876), resourceCulture);
            }
        }
        
        internal static string RS_ErdwaermesondeSpezEntzugsleistungKleinerGleich {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(27980), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulation {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28082), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationAbgegebeneEnergieHeizstab {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28144), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektoren {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28256), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektorkreis {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28374), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationAbgegebeneEnergieWaermepumpe {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28498), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationEinstrahlungKollektorbezugsfläche {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28616), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationEnergiebedarfHeizung {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28744), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationEnergiebedarfTrinkwarmwasser {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28846), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationJAZ_WP {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(28964), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationJAZErzeugungsteilsystem {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(29038), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationKollektorkreisnutzungsgrad {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(29146), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationPrimaerenergieeinsparung {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(29260), resourceCulture);
            }
        }
        
        internal static string RS_ErgebnisseJahressimulationRohrleitungsverlusteKollektorkreis {
            get {
                return ResourceManager.GetString(StringEncryption.StringDecoder.Decode(29370), resourceCulture);
            }
        }
    }
}
