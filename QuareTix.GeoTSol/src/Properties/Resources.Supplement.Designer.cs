namespace QuareTix.GeoTSol.Properties {
    internal partial class Resources {
        
        internal static System.Drawing.Icon AppIcon {
            get {
                object obj = ResourceManager.GetObject("AppIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string HelpFile_Projektbericht {
            get {
                return ResourceManager.GetString("HelpFile_Projektbericht", resourceCulture);
            }
        }
        
        internal static string RS_Angebotsnummer {
            get {
                return ResourceManager.GetString("RS_Angebotsnummer", resourceCulture);
            }
        }
        
        internal static string RS_Anlage {
            get {
                return ResourceManager.GetString("RS_Anlage", resourceCulture);
            }
        }
        
        internal static string RS_Anlagenkomponenten {
            get {
                return ResourceManager.GetString("RS_Anlagenkomponenten", resourceCulture);
            }
        }
        
        internal static string RS_Arbeitszahl {
            get {
                return ResourceManager.GetString("RS_Arbeitszahl", resourceCulture);
            }
        }
        
        internal static string RS_Bearbeiter {
            get {
                return ResourceManager.GetString("RS_Bearbeiter", resourceCulture);
            }
        }
        
        internal static string RS_BerichtAufbereitenFertig {
            get {
                return ResourceManager.GetString("RS_BerichtAufbereitenFertig", resourceCulture);
            }
        }
        
        internal static string RS_BerichtDatenAufbereiten {
            get {
                return ResourceManager.GetString("RS_BerichtDatenAufbereiten", resourceCulture);
            }
        }
        
        internal static string RS_BerichtVorschauWirdGestartet {
            get {
                return ResourceManager.GetString("RS_BerichtVorschauWirdGestartet", resourceCulture);
            }
        }
        
        internal static string RS_BetriebsweieMonoenergetisch {
            get {
                return ResourceManager.GetString("RS_BetriebsweieMonoenergetisch", resourceCulture);
            }
        }
        
        internal static string RS_BetriebsweieMonovalent {
            get {
                return ResourceManager.GetString("RS_BetriebsweieMonovalent", resourceCulture);
            }
        }
        
        internal static string RS_Bilddateien {
            get {
                return ResourceManager.GetString("RS_Bilddateien", resourceCulture);
            }
        }
        
        internal static string RS_BitteNamenFuerUnternehmenEingeben {
            get {
                return ResourceManager.GetString("RS_BitteNamenFuerUnternehmenEingeben", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseBenutzerdefiniert {
            get {
                return ResourceManager.GetString("RS_DatabaseBenutzerdefiniert", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseHerstellerName {
            get {
                return ResourceManager.GetString("RS_DatabaseHerstellerName", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseProdukte {
            get {
                return ResourceManager.GetString("RS_DatabaseProdukte", resourceCulture);
            }
        }
        
        internal static string RS_DllNotFoundException {
            get {
                return ResourceManager.GetString("RS_DllNotFoundException", resourceCulture);
            }
        }
        
        internal static string RS_InputAnlageCheckSystem_xml {
            get {
                return ResourceManager.GetString("RS_InputAnlageCheckSystem_xml", resourceCulture);
            }
        }
        
        internal static string RS_InputAnlage_standard_xml {
            get {
                return ResourceManager.GetString("RS_InputAnlage_standard_xml", resourceCulture);
            }
        }
        
        internal static string RS_InputAusgabenInfos_standard_xml {
            get {
                return ResourceManager.GetString("RS_InputAusgabenInfos_standard_xml", resourceCulture);
            }
        }
        
        internal static string RS_InputAusgaben_standard_xml {
            get {
                return ResourceManager.GetString("RS_InputAusgaben_standard_xml", resourceCulture);
            }
        }
        
        internal static string RS_KeineVerbindungZumInternetVorhanden {
            get {
                return ResourceManager.GetString("RS_KeineVerbindungZumInternetVorhanden", resourceCulture);
            }
        }
        
        internal static string RS_Klimadaten {
            get {
                return ResourceManager.GetString("RS_Klimadaten", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAbsorbermatte {
            get {
                return ResourceManager.GetString("RS_KollektorAbsorbermatte", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAnzahl_ {
            get {
                return ResourceManager.GetString("RS_KollektorAnzahl_", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAufstellwinkel {
            get {
                return ResourceManager.GetString("RS_KollektorAufstellwinkel", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAusrichtungNordenOsten {
            get {
                return ResourceManager.GetString("RS_KollektorAusrichtungNordenOsten", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAzimutNordenOsten {
            get {
                return ResourceManager.GetString("RS_KollektorAzimutNordenOsten", resourceCulture);
            }
        }
        
        internal static string RS_KollektorAzimutSuedenNorden {
            get {
                return ResourceManager.GetString("RS_KollektorAzimutSuedenNorden", resourceCulture);
            }
        }
        
        internal static string RS_KollektorBauart {
            get {
                return ResourceManager.GetString("RS_KollektorBauart", resourceCulture);
            }
        }
        
        internal static string RS_KollektorBauartNichtDefiniert {
            get {
                return ResourceManager.GetString("RS_KollektorBauartNichtDefiniert", resourceCulture);
            }
        }
        
        internal static string RS_KollektorBezugsflaecheGesamt {
            get {
                return ResourceManager.GetString("RS_KollektorBezugsflaecheGesamt", resourceCulture);
            }
        }
        
        internal static string RS_KollektorBruttoflaecheGesamt {
            get {
                return ResourceManager.GetString("RS_KollektorBruttoflaecheGesamt", resourceCulture);
            }
        }
        
        internal static string RS_KollektorFlachkollektor {
            get {
                return ResourceManager.GetString("RS_KollektorFlachkollektor", resourceCulture);
            }
        }
        
        internal static string RS_KollektorRoehrenkollektor {
            get {
                return ResourceManager.GetString("RS_KollektorRoehrenkollektor", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisAufstellwinkelGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisAufstellwinkelGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisAufstellwinkelKleinerAls {
            get {
                return ResourceManager.GetString("RS_KollektorkreisAufstellwinkelKleinerAls", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisAusrichtungGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisAusrichtungGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisAusrichtungKleinerAls {
            get {
                return ResourceManager.GetString("RS_KollektorkreisAusrichtungKleinerAls", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisRohrlaengeImFreienGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisRohrlaengeImFreienGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisRohrlaengeImFreienKleinerGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisRohrlaengeImFreienKleinerGleich", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisRohrlaengeImHausGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisRohrlaengeImHausGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KollektorkreisRohrlaengeImHausKleinerGleich {
            get {
                return ResourceManager.GetString("RS_KollektorkreisRohrlaengeImHausKleinerGleich", resourceCulture);
            }
        }
        
        internal static string RS_KombispeicherDaemmungGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KombispeicherDaemmungGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KombispeicherDaemmungKleinerGleich {
            get {
                return ResourceManager.GetString("RS_KombispeicherDaemmungKleinerGleich", resourceCulture);
            }
        }
        
        internal static string RS_KombispeicherVolumenGroesserGleich {
            get {
                return ResourceManager.GetString("RS_KombispeicherVolumenGroesserGleich", resourceCulture);
            }
        }
        
        internal static string RS_KombispeicherVolumenKleinerGleich {
            get {
                return ResourceManager.GetString("RS_KombispeicherVolumenKleinerGleich", resourceCulture);
            }
        }
        
        internal static string RS_Komponententyp {
            get {
                return ResourceManager.GetString("RS_Komponententyp", resourceCulture);
            }
        }
        
        internal static string RS_Kunde {
            get {
                return ResourceManager.GetString("RS_Kunde", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_ContractIsNotValid {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_ContractIsNotValid", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_LicenseHardwareChanged {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_LicenseHardwareChanged", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_LicenseIsLocked {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_LicenseIsLocked", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_LicenseNotFound {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_LicenseNotFound", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_Success {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_Success", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_TimeVersionIsNotValid {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_TimeVersionIsNotValid", resourceCulture);
            }
        }
        
        internal static string RS_LicenseServerMsg_Undefined {
            get {
                return ResourceManager.GetString("RS_LicenseServerMsg_Undefined", resourceCulture);
            }
        }
        
        internal static string RS_Loeschen {
            get {
                return ResourceManager.GetString("RS_Loeschen", resourceCulture);
            }
        }
        
        internal static string RS_LuftWPVentilator {
            get {
                return ResourceManager.GetString("RS_LuftWPVentilator", resourceCulture);
            }
        }
        
        internal static string RS_LuftWPVentilatorNennleistung {
            get {
                return ResourceManager.GetString("RS_LuftWPVentilatorNennleistung", resourceCulture);
            }
        }
        
        internal static string RS_LuftWPVentilatorNennvolumenstrom {
            get {
                return ResourceManager.GetString("RS_LuftWPVentilatorNennvolumenstrom", resourceCulture);
            }
        }
        
        internal static string RS_MODELmsg011 {
            get {
                return ResourceManager.GetString("RS_MODELmsg011", resourceCulture);
            }
        }
        
        internal static string RS_Medium_Luft_Wasser {
            get {
                return ResourceManager.GetString("RS_Medium_Luft_Wasser", resourceCulture);
            }
        }
        
        internal static string RS_Medium_Sole_Wasser {
            get {
                return ResourceManager.GetString("RS_Medium_Sole_Wasser", resourceCulture);
            }
        }
        
        internal static string RS_Meldungen {
            get {
                return ResourceManager.GetString("RS_Meldungen", resourceCulture);
            }
        }
        
        internal static string RS_ModelMonoenergBetriebsweiseHeizstabLeistungGroesser {
            get {
                return ResourceManager.GetString("RS_ModelMonoenergBetriebsweiseHeizstabLeistungGroesser", resourceCulture);
            }
        }
        
        internal static string RS_ModelMonoenergBetriebsweiseHeizstabLeistungKleinerOderGleich {
            get {
                return ResourceManager.GetString("RS_ModelMonoenergBetriebsweiseHeizstabLeistungKleinerOderGleich", resourceCulture);
            }
        }
        
        internal static string RS_ModelSondengesamtlaengeUeberdimensioniert {
            get {
                return ResourceManager.GetString("RS_ModelSondengesamtlaengeUeberdimensioniert", resourceCulture);
            }
        }
        
        internal static string RS_ModelSondengesamtlaengeUnterdimensioniert {
            get {
                return ResourceManager.GetString("RS_ModelSondengesamtlaengeUnterdimensioniert", resourceCulture);
            }
        }
        
        internal static string RS_MonatApr {
            get {
                return ResourceManager.GetString("RS_MonatApr", resourceCulture);
            }
        }
        
        internal static string RS_MonatAug {
            get {
                return ResourceManager.GetString("RS_MonatAug", resourceCulture);
            }
        }
        
        internal static string RS_MonatDez {
            get {
                return ResourceManager.GetString("RS_MonatDez", resourceCulture);
            }
        }
        
        internal static string RS_MonatFeb {
            get {
                return ResourceManager.GetString("RS_MonatFeb", resourceCulture);
            }
        }
        
        internal static string RS_MonatJan {
            get {
                return ResourceManager.GetString("RS_MonatJan", resourceCulture);
            }
        }
        
        internal static string RS_MonatJul {
            get {
                return ResourceManager.GetString("RS_MonatJul", resourceCulture);
            }
        }
        
        internal static string RS_MonatJun {
            get {
                return ResourceManager.GetString("RS_MonatJun", resourceCulture);
            }
        }
        
        internal static string RS_MonatMai {
            get {
                return ResourceManager.GetString("RS_MonatMai", resourceCulture);
            }
        }
        
        internal static string RS_MonatMrz {
            get {
                return ResourceManager.GetString("RS_MonatMrz", resourceCulture);
            }
        }
        
        internal static string RS_MonatNov {
            get {
                return ResourceManager.GetString("RS_MonatNov", resourceCulture);
            }
        }
        
        internal static string RS_MonatOkt {
            get {
                return ResourceManager.GetString("RS_MonatOkt", resourceCulture);
            }
        }
        
        internal static string RS_MonatSep {
            get {
                return ResourceManager.GetString("RS_MonatSep", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeApril {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeApril", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeAugust {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeAugust", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeDezember {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeDezember", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeFebruar {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeFebruar", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeJanuar {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeJanuar", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeJuli {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeJuli", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeJuni {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeJuni", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeMaerz {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeMaerz", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeMai {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeMai", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeNovember {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeNovember", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeOktober {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeOktober", resourceCulture);
            }
        }
        
        internal static string RS_MonatsWerteEingabeSeptember {
            get {
                return ResourceManager.GetString("RS_MonatsWerteEingabeSeptember", resourceCulture);
            }
        }
        
        internal static string RS_NeueDBVerfuegbar {
            get {
                return ResourceManager.GetString("RS_NeueDBVerfuegbar", resourceCulture);
            }
        }
        
        internal static string RS_NeueDatenbankErhaeltlich {
            get {
                return ResourceManager.GetString("RS_NeueDatenbankErhaeltlich", resourceCulture);
            }
        }
        
        internal static string RS_NeueVersionDesProgrammsVerfuegbar {
            get {
                return ResourceManager.GetString("RS_NeueVersionDesProgrammsVerfuegbar", resourceCulture);
            }
        }
        
        internal static string RS_NeueVersionVerfuegbar {
            get {
                return ResourceManager.GetString("RS_NeueVersionVerfuegbar", resourceCulture);
            }
        }
        
        internal static string RS_NeuesProjekt {
            get {
                return ResourceManager.GetString("RS_NeuesProjekt", resourceCulture);
            }
        }
        
        internal static string RS_NeuesRelease {
            get {
                return ResourceManager.GetString("RS_NeuesRelease", resourceCulture);
            }
        }
        
        internal static string RS_NeuesReleaseErhaeltlich {
            get {
                return ResourceManager.GetString("RS_NeuesReleaseErhaeltlich", resourceCulture);
            }
        }
        
        internal static string RS_NoMailApplicationFoundMessage {
            get {
                return ResourceManager.GetString("RS_NoMailApplicationFoundMessage", resourceCulture);
            }
        }
        
        internal static string RS_Norden {
            get {
                return ResourceManager.GetString("RS_Norden", resourceCulture);
            }
        }
        
        internal static string RS_Norden_N {
            get {
                return ResourceManager.GetString("RS_Norden_N", resourceCulture);
            }
        }
        
        internal static string RS_Nordhalbkugel {
            get {
                return ResourceManager.GetString("RS_Nordhalbkugel", resourceCulture);
            }
        }
        
        internal static string RS_Osten {
            get {
                return ResourceManager.GetString("RS_Osten", resourceCulture);
            }
        }
        
        internal static string RS_Osten_O {
            get {
                return ResourceManager.GetString("RS_Osten_O", resourceCulture);
            }
        }
        
        internal static string RS_PresimulationIsRunning {
            get {
                return ResourceManager.GetString("RS_PresimulationIsRunning", resourceCulture);
            }
        }
        
        internal static string RS_ProduktKopie {
            get {
                return ResourceManager.GetString("RS_ProduktKopie", resourceCulture);
            }
        }
        
        internal static string RS_ProgrammGruppeFuerWebLink {
            get {
                return ResourceManager.GetString("RS_ProgrammGruppeFuerWebLink", resourceCulture);
            }
        }
        
        internal static string RS_ProgrammName {
            get {
                return ResourceManager.GetString("RS_ProgrammName", resourceCulture);
            }
        }
        
        internal static string RS_ProgrammUndDBSindAktuell {
            get {
                return ResourceManager.GetString("RS_ProgrammUndDBSindAktuell", resourceCulture);
            }
        }
        
        internal static string RS_Projekt {
            get {
                return ResourceManager.GetString("RS_Projekt", resourceCulture);
            }
        }
        
        internal static string RS_ProjektSchonGeladen {
            get {
                return ResourceManager.GetString("RS_ProjektSchonGeladen", resourceCulture);
            }
        }
        
        internal static string RS_ProjektSchonWoandersGeoeffnet {
            get {
                return ResourceManager.GetString("RS_ProjektSchonWoandersGeoeffnet", resourceCulture);
            }
        }
        
        internal static string RS_Projektbericht {
            get {
                return ResourceManager.GetString("RS_Projektbericht", resourceCulture);
            }
        }
        
        internal static string RS_ProjektberichtDisclaimer {
            get {
                return ResourceManager.GetString("RS_ProjektberichtDisclaimer", resourceCulture);
            }
        }
        
        internal static string RS_ProjektberichtDrGardazoDalreRelGmbH {
            get {
                return ResourceManager.GetString("RS_ProjektberichtDrGardazoDalreRelGmbH", resourceCulture);
            }
        }
        
        internal static string RS_ProjektdateiBeschaedigt {
            get {
                return ResourceManager.GetString("RS_ProjektdateiBeschaedigt", resourceCulture);
            }
        }
        
        internal static string RS_ProjektdateiZuNeu {
            get {
                return ResourceManager.GetString("RS_ProjektdateiZuNeu", resourceCulture);
            }
        }
        
        internal static string RS_Projektdaten {
            get {
                return ResourceManager.GetString("RS_Projektdaten", resourceCulture);
            }
        }
        
        internal static string RS_ProzentSymbol {
            get {
                return ResourceManager.GetString("RS_ProzentSymbol", resourceCulture);
            }
        }
        
        internal static string RS_RTFFiles {
            get {
                return ResourceManager.GetString("RS_RTFFiles", resourceCulture);
            }
        }
        
        internal static string RS_Results {
            get {
                return ResourceManager.GetString("RS_Results", resourceCulture);
            }
        }
        
        internal static string RS_SEHException {
            get {
                return ResourceManager.GetString("RS_SEHException", resourceCulture);
            }
        }
        
        internal static string RS_Seite {
            get {
                return ResourceManager.GetString("RS_Seite", resourceCulture);
            }
        }
        
        internal static string RS_SeiteVon {
            get {
                return ResourceManager.GetString("RS_SeiteVon", resourceCulture);
            }
        }
        
        internal static string RS_SimulationDayProgress {
            get {
                return ResourceManager.GetString("RS_SimulationDayProgress", resourceCulture);
            }
        }
        
        internal static string RS_Solarkreis {
            get {
                return ResourceManager.GetString("RS_Solarkreis", resourceCulture);
            }
        }
        
        internal static string RS_Speicher {
            get {
                return ResourceManager.GetString("RS_Speicher", resourceCulture);
            }
        }
        
        internal static string RS_SpeicherHeizungspufferspeicher {
            get {
                return ResourceManager.GetString("RS_SpeicherHeizungspufferspeicher", resourceCulture);
            }
        }
        
        internal static string RS_SpeicherKombispeicher {
            get {
                return ResourceManager.GetString("RS_SpeicherKombispeicher", resourceCulture);
            }
        }
        
        internal static string RS_SpeicherStaerkeDerDaemmung {
            get {
                return ResourceManager.GetString("RS_SpeicherStaerkeDerDaemmung", resourceCulture);
            }
        }
        
        internal static string RS_SpeicherTrinkwarmwasserspeicher {
            get {
                return ResourceManager.GetString("RS_SpeicherTrinkwarmwasserspeicher", resourceCulture);
            }
        }
        
        internal static string RS_SpeicherVolumen {
            get {
                return ResourceManager.GetString("RS_SpeicherVolumen", resourceCulture);
            }
        }
        
        internal static string RS_StandardFavoritenDateiIstNichtBestimmbar {
            get {
                return ResourceManager.GetString("RS_StandardFavoritenDateiIstNichtBestimmbar", resourceCulture);
            }
        }
        
        internal static string RS_Sueden {
            get {
                return ResourceManager.GetString("RS_Sueden", resourceCulture);
            }
        }
        
        internal static string RS_Sueden_S {
            get {
                return ResourceManager.GetString("RS_Sueden_S", resourceCulture);
            }
        }
        
        internal static string RS_Suedhalbkugel {
            get {
                return ResourceManager.GetString("RS_Suedhalbkugel", resourceCulture);
            }
        }
        
        internal static string RS_SupportInfoEmailAdress {
            get {
                return ResourceManager.GetString("RS_SupportInfoEmailAdress", resourceCulture);
            }
        }
        
        internal static string RS_SupportInfoPhoneNumber {
            get {
                return ResourceManager.GetString("RS_SupportInfoPhoneNumber", resourceCulture);
            }
        }
        
        internal static string RS_SupportInfoServiceLabel {
            get {
                return ResourceManager.GetString("RS_SupportInfoServiceLabel", resourceCulture);
            }
        }
        
        internal static string RS_Telefon {
            get {
                return ResourceManager.GetString("RS_Telefon", resourceCulture);
            }
        }
        
        internal static string RS_TimeRemainingForActivation {
            get {
                return ResourceManager.GetString("RS_TimeRemainingForActivation", resourceCulture);
            }
        }
        
        internal static string RS_Trialversion {
            get {
                return ResourceManager.GetString("RS_Trialversion", resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserKaltwassertemperaturAugGroesserAls {
            get {
                return ResourceManager.GetString("RS_TrinkWarmwasserKaltwassertemperaturAugGroesserAls", resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserKaltwassertemperaturAugKleinerAlsSolltemperatur {
            get {
                return ResourceManager.GetString("RS_TrinkWarmwasserKaltwassertemperaturAugKleinerAlsSolltemperatur", resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserKaltwassertemperaturFebGroesserAls {
            get {
                return ResourceManager.GetString("RS_TrinkWarmwasserKaltwassertemperaturFebGroesserAls", resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserKaltwassertemperaturFebKleinerAlsSolltemperatur {
            get {
                return ResourceManager.GetString("RS_TrinkWarmwasserKaltwassertemperaturFebKleinerAlsSolltemperatur", resourceCulture);
            }
        }
        
        internal static string RS_Trinkwarmwasser {
            get {
                return ResourceManager.GetString("RS_Trinkwarmwasser", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserAugust {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserAugust", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserBreitengrad {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserBreitengrad", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserDurchschnittlicherTagesverbrauch {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserDurchschnittlicherTagesverbrauch", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserFebruar {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserFebruar", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserJahressummeGlobalstrahlung {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserJahressummeGlobalstrahlung", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserKaltwassertemperatur {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserKaltwassertemperatur", resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserKlimadatensatz {
            get {
                return ResourceManager.GetString("RS_TrinkwarmwasserKlimadatensatz", resourceCulture);
            }
        }
        
        internal static string RS_Vorlage_ {
            get {
                return ResourceManager.GetString("RS_Vorlage_", resourceCulture);
            }
        }
        
        internal static string RS_leer {
            get {
                return ResourceManager.GetString("RS_leer", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap anlagensysteme {
            get {
                object obj = ResourceManager.GetObject("anlagensysteme", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap anlagensysteme_ch {
            get {
                object obj = ResourceManager.GetObject("anlagensysteme_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap anlagensysteme_ro {
            get {
                object obj = ResourceManager.GetObject("anlagensysteme_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap datenabgleich {
            get {
                object obj = ResourceManager.GetObject("datenabgleich", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap favoriten_hinzufuegen {
            get {
                object obj = ResourceManager.GetObject("favoriten_hinzufuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap favoriten_loeschen {
            get {
                object obj = ResourceManager.GetObject("favoriten_loeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap geotsol_projektbericht_deckblatt {
            get {
                object obj = ResourceManager.GetObject("geotsol_projektbericht_deckblatt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap heizung {
            get {
                object obj = ResourceManager.GetObject("heizung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap heizung_ch {
            get {
                object obj = ResourceManager.GetObject("heizung_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap heizung_ro {
            get {
                object obj = ResourceManager.GetObject("heizung_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap klima {
            get {
                object obj = ResourceManager.GetObject("klima", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kollektorfeld {
            get {
                object obj = ResourceManager.GetObject("kollektorfeld", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kollektorfeld_ch {
            get {
                object obj = ResourceManager.GetObject("kollektorfeld_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kollektorfeld_ro {
            get {
                object obj = ResourceManager.GetObject("kollektorfeld_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kopfzeile_hintergrund_verlauf {
            get {
                object obj = ResourceManager.GetObject("kopfzeile_hintergrund_verlauf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kopfzeile_links {
            get {
                object obj = ResourceManager.GetObject("kopfzeile_links", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kopfzeile_rechts_logo {
            get {
                object obj = ResourceManager.GetObject("kopfzeile_rechts_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap loeschen {
            get {
                object obj = ResourceManager.GetObject("loeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_gardazo_software {
            get {
                object obj = ResourceManager.GetObject("logo_gardazo_software", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_01 {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_01_ch {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_01_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_01_ro {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_01_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_02 {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_02_ch {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_02_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_02_ro {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_02_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_03 {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_03_ch {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_03_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_03_ro {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_03_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_04 {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_04_ch {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_04_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_04_ro {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_04_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_05 {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_05_ch {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_05_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lw_wpa_05_ro {
            get {
                object obj = ResourceManager.GetObject("lw_wpa_05_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_vor {
            get {
                object obj = ResourceManager.GetObject("nav_vor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_vor_dis {
            get {
                object obj = ResourceManager.GetObject("nav_vor_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_vor_ro {
            get {
                object obj = ResourceManager.GetObject("nav_vor_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_zurueck {
            get {
                object obj = ResourceManager.GetObject("nav_zurueck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_zurueck_dis {
            get {
                object obj = ResourceManager.GetObject("nav_zurueck_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nav_zurueck_ro {
            get {
                object obj = ResourceManager.GetObject("nav_zurueck_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap oeffnen {
            get {
                object obj = ResourceManager.GetObject("oeffnen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap projektdaten {
            get {
                object obj = ResourceManager.GetObject("projektdaten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap projektdaten_ch {
            get {
                object obj = ResourceManager.GetObject("projektdaten_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap projektdaten_ro {
            get {
                object obj = ResourceManager.GetObject("projektdaten_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string RS_Projektdateien {
            get {
                return ResourceManager.GetString("RS_Projektdateien", resourceCulture);
            }
        }
        
        internal static string RS_ProjektSpeichernFrage {
            get {
                return ResourceManager.GetString("RS_ProjektSpeichernFrage", resourceCulture);
            }
        }
    }
}
