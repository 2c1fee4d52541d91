namespace QuareTix.GeoTSol.Properties {
    internal partial class Resources {

        internal static string RS_ErgebnisseJahressimulationSolarerDeckungsanteil {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(29500), resourceCulture);
            }
        }

        internal static string RS_ErgebnisseJahressimulationSpeicherverluste {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(29604), resourceCulture);
            }
        }

        internal static string RS_ErgebnisseJahressimulationStromverbrauchHilfsenergie {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(29698), resourceCulture);
            }
        }

        internal static string RS_ErgebnisseJahressimulationStromverbrauchWaermepumpe {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(29812), resourceCulture);
            }
        }

        internal static string RS_ErgebnisseJahressimulationVermiedene_CO2_Emissionen {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(29924), resourceCulture);
            }
        }

        internal static string RS_ErgebnisseJahressimulationZirkulationsverluste {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30036), resourceCulture);
            }
        }

        internal static string RS_ExceptioenFavoritenDateiHatKeinGueltigesFormat {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30138), resourceCulture);
            }
        }

        internal static string RS_ExceptionAnzahlElementeEinerTabellenzeileMussGerade {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30240), resourceCulture);
            }
        }

        internal static string RS_ExceptionDatabaseStandardKollektorNichtGefunden {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30352), resourceCulture);
            }
        }

        internal static string RS_ExceptionDatabaseStandardLuftWasserWPNichtGefunden {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30456), resourceCulture);
            }
        }

        internal static string RS_ExceptionDatabaseStandardSoleWasserWPNichtGefunden {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30566), resourceCulture);
            }
        }

        internal static string RS_ExceptionDatenbankzugriffInitGescheitert {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30676), resourceCulture);
            }
        }

        internal static string RS_ExceptionFeldnamenMuessenTypStringSein {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30766), resourceCulture);
            }
        }

        internal static string RS_ExistierendeDateiUeberschreibenFrage {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30852), resourceCulture);
            }
        }

        internal static string RS_Favoriten {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30934), resourceCulture);
            }
        }

        internal static string RS_FavoritendateikonnteNichtAngelegtWerden {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(30962), resourceCulture);
            }
        }

        internal static string RS_FavoritenFavoritenEntfernen {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31050), resourceCulture);
            }
        }

        internal static string RS_FavoritenFrageAlleFavoritenEntfernen {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31114), resourceCulture);
            }
        }

        internal static string RS_Fax {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31196), resourceCulture);
            }
        }

        internal static string RS_Fehler {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31212), resourceCulture);
            }
        }

        internal static string RS_FehlerBeimAktivieren {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31234), resourceCulture);
            }
        }

        internal static string RS_FehlerImProgrammablauf {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31284), resourceCulture);
            }
        }

        internal static string RS_FehlerInSimulation {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31338), resourceCulture);
            }
        }

        internal static string RS_GeladenesProjektHatAndereWaherung {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31384), resourceCulture);
            }
        }

        internal static string RS_GeoTSOLCHM {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31460), resourceCulture);
            }
        }

        internal static string RS_HeatPump {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31490), resourceCulture);
            }
        }

        internal static string RS_HeatSource {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31516), resourceCulture);
            }
        }

        internal static string RS_Heizung {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31546), resourceCulture);
            }
        }

        internal static string RS_HeizungAnteilNiedertemperaturheizungGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31570), resourceCulture);
            }
        }

        internal static string RS_HeizungAnteilNiedertemperaturheizungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31680), resourceCulture);
            }
        }

        internal static string RS_HeizungAnteilNiedertemperaturkreis {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31788), resourceCulture);
            }
        }

        internal static string RS_HeizungArtBedarfsvorgabe {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31866), resourceCulture);
            }
        }

        internal static string RS_HeizungBeheizteNutzflaeche {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31924), resourceCulture);
            }
        }

        internal static string RS_HeizungBeheizteNutzflaecheGroesserAls {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(31986), resourceCulture);
            }
        }

        internal static string RS_HeizungBeheizteNutzflaecheKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32070), resourceCulture);
            }
        }

        internal static string RS_HeizungErzeugerabgabeJahressumme {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32158), resourceCulture);
            }
        }

        internal static string RS_HeizungErzeugerabgabeMonatswerte {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32232), resourceCulture);
            }
        }

        internal static string RS_HeizungErzeugerwaermeabgabeJahressummeGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32306), resourceCulture);
            }
        }

        internal static string RS_HeizungErzeugerwaermeabgabeJahressummeKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32420), resourceCulture);
            }
        }

        internal static string RS_HeizungfHeizgrenztemperaturGroesserAls {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32532), resourceCulture);
            }
        }

        internal static string RS_HeizungfHeizgrenztemperaturKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32618), resourceCulture);
            }
        }

        internal static string RS_HeizungHeizgrenztemperatur {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32708), resourceCulture);
            }
        }

        internal static string RS_HeizungHeizlast {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32770), resourceCulture);
            }
        }

        internal static string RS_HeizungHeizlastGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32810), resourceCulture);
            }
        }

        internal static string RS_HeizungHeizlastKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32878), resourceCulture);
            }
        }

        internal static string RS_HeizungRauminnentemperatur {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(32944), resourceCulture);
            }
        }

        internal static string RS_HeizungRauminnentermperaturGroesserAls {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33006), resourceCulture);
            }
        }

        internal static string RS_HeizungRauminnentermperaturKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33092), resourceCulture);
            }
        }

        internal static string RS_HeizungResultierendeErzeugerabgabeJahressumme {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33182), resourceCulture);
            }
        }

        internal static string RS_HeizungResultierendeHeizlast {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33282), resourceCulture);
            }
        }

        internal static string RS_HeizungRuecklauftemperaturHochtemperaturheizungGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33348), resourceCulture);
            }
        }

        internal static string RS_HeizungRuecklauftemperaturHochtemperaturheizungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33480), resourceCulture);
            }
        }

        internal static string RS_HeizungRuecklauftemperaturNiedertemperaturheizungGroesserGleichRaumtemperatur {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33610), resourceCulture);
            }
        }

        internal static string RS_HeizungRuecklauftemperaturNiedertemperaturheizungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33774), resourceCulture);
            }
        }

        internal static string RS_HeizungspufferspeicherDaemmungGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(33908), resourceCulture);
            }
        }

        internal static string RS_HeizungspufferspeicherDaemmungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34006), resourceCulture);
            }
        }

        internal static string RS_HeizungspufferspeicherVolumenGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34102), resourceCulture);
            }
        }

        internal static string RS_HeizungspufferspeicherVolumenKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34198), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlaufRuecklaufHochtemperaturkreis {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34292), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlaufRuecklaufNiedertemperaturkreis {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34386), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlauftemperaturGroesserAlsRuecklauftemperatur {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34484), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlauftemperaturHochtemperaturheizungGroesserGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34602), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlauftemperaturHochtemperaturheizungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34730), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlauftemperaturNiedertemperaturheizungGroesserGleichRauminnentemperatur {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(34856), resourceCulture);
            }
        }

        internal static string RS_HeizungVorlauftemperaturNiedertemperaturheizungKleinerGleich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35026), resourceCulture);
            }
        }

        internal static string RS_Hersteller {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35156), resourceCulture);
            }
        }

        internal static string RS_Hintergrundbild {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35186), resourceCulture);
            }
        }

        internal static string RS_Hinweis {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35226), resourceCulture);
            }
        }

        internal static string RS_HinweisKeinHochtemperaturBetriebMoeglich {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35250), resourceCulture);
            }
        }

        internal static string RS_Information {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35340), resourceCulture);
            }
        }

        internal static string RS_InstallierenSieBitteDieAnwendungErneut {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35372), resourceCulture);
            }
        }

        internal static string RS_InternerFehler {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35458), resourceCulture);
            }
        }

        internal static string RS_InternerFehlerKeinBekannterEnumTyp {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35496), resourceCulture);
            }
        }

        internal static string RS_InternerFehlerNichtAlleSimulationsparameterAngegeben {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35574), resourceCulture);
            }
        }

        internal static string RS_InternerFehlerSimulationsparameterPruefenFehlgeschlagen {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35688), resourceCulture);
            }
        }

        internal static string RS_InternerFehlerWertDesEnumsNichLokalisiert {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35808), resourceCulture);
            }
        }

        internal static string RS_InternetUpdateFehlgeschlagen {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35900), resourceCulture);
            }
        }

        internal static string RS_Jahr {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35966), resourceCulture);
            }
        }

        internal static string RS_Jahresarbeitszahl {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(35984), resourceCulture);
            }
        }

        internal static string RS_KeinDruckerKeinProjektbericht {
            get {
                return ResourceManager.GetString(ProtectedStrings.Reader.Decrypt(36028), resourceCulture);
            }
        }
    }
}
