namespace QuareTix.GeoTSol.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.InvestitionGesamt ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitInvestitionGesamt {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitInvestitionGesamt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Jahre ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitJahre {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitJahre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KalkulatorischerZinssatzGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKalkulatorischerZinssatGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKalkulatorischerZinssatGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KalkulatorischerZinssatz ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKalkulatorischerZinssatz {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKalkulatorischerZinssatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KalkulatorischerZinssatzKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKalkulatorischerZinssatzKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKalkulatorischerZinssatzKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Kredit ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKredit {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KreditGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKreditGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKreditGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KreditKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKreditKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKreditKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.KreditKleinerGleichInvestitionen ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitKreditKleinerGleichInvestitionen {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitKreditKleinerGleichInvestitionen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.LaufzeitKredit ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitLaufzeitKredit {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitLaufzeitKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Lebensdauer ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitLebensdauer {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitLebensdauer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Preissteigerungsrate ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitPreissteigerungsrate {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitPreissteigerungsrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.PreissteigerungsrateGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitPreissteigerungsrateGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitPreissteigerungsrateGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.PreissteigerungsrateKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitPreissteigerungsrateKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitPreissteigerungsrateKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.SonstigeBetriebskosten ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitSonstigeBetriebskosten {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitSonstigeBetriebskosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.SonstigeBetriebskostenGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitSonstigeBetriebskostenGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitSonstigeBetriebskostenGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.SonstigeBetriebskostenKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitSonstigeBetriebskostenKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitSonstigeBetriebskostenKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.StromkostenHeizstab ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStromkostenHeizstab {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStromkostenHeizstab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.StromkostenHilfsenergie ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStromkostenHilfsenergie {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStromkostenHilfsenergie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.StromkostenWaermepumpe ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStromkostenWaermepumpe {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStromkostenWaermepumpe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Strompreis ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStrompreis {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStrompreis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.StrompreisGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStrompreisGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStrompreisGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.StrompreisKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitStrompreisKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitStrompreisKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Summe_Kredit_und_Foerderung__kleiner_als_Investitionen_. ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitSummeKreditUndFoerderungKleinerAlsInvestitionen_ {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitSummeKreditUndFoerderungKleinerAlsInvestitionen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Waermepreis ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitWaermepreis {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitWaermepreis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.Wartungskosten ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitWartungskosten {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitWartungskosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.WartungskostenGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitWartungskostenGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitWartungskostenGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.WartungskostenKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitWartungskostenKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitWartungskostenKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.WeitereKosten ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitWeitereKosten {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitWeitereKosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.ZinssatzKredit ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitZinssatzKredit {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitZinssatzKredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.ZinssatzKreditGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitZinssatzKreditGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitZinssatzKreditGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wirtschaftlichkeit.ZinssatzKreditKleinerAls ähnelt.
        /// </summary>
        internal static string RS_WirtschaftlichkeitZinssatzKreditKleinerAls {
            get {
                return ResourceManager.GetString("RS_WirtschaftlichkeitZinssatzKreditKleinerAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.AusschalttemperaturWaermepumpeGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageAusschalttemperaturWaermepumpeGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageAusschalttemperaturWaermepumpeGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.AusschalttemperaturWaermepumpeKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageAusschalttemperaturWaermepumpeKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageAusschalttemperaturWaermepumpeKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.BivalenzpunktGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageBivalenzpunktGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageBivalenzpunktGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.BivalenzpunktKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageBivalenzpunktKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageBivalenzpunktKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.EinschalttemperaturHeizstabGrößerGleichAusschalttemperaturWaermepumpe ähnelt.
        /// </summary>
        internal static string RS_WpAnlageEinschalttemperaturHeizstabGrößerGleichAusschalttemperaturWaermepumpe {
            get {
                return ResourceManager.GetString("RS_WpAnlageEinschalttemperaturHeizstabGrößerGleichAusschalttemperaturWaermepumpe" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.EinschalttemperaturZusatzheizungGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageEinschalttemperaturZusatzheizungGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageEinschalttemperaturZusatzheizungGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.EinschalttemperaturZusatzheizungKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageEinschalttemperaturZusatzheizungKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageEinschalttemperaturZusatzheizungKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.MaxQuellentemperaturKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageMaxQuellentemperaturKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageMaxQuellentemperaturKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.MinQuellentemperaturGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageMinQuellentemperaturGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageMinQuellentemperaturGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repositor.Langbezeichnung_WP_A_02 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositorLangbezeichnungWPA02 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositorLangbezeichnungWPA02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Kurzbezeichnung_04 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryKurzbezeichnung04 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryKurzbezeichnung04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Kurzbezeichnung_WP_A_01 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryKurzbezeichnungWPA01 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryKurzbezeichnungWPA01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Kurzbezeichnung_WP_A_02 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryKurzbezeichnungWPA02 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryKurzbezeichnungWPA02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Kurzbezeichnung_WP_A_03 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryKurzbezeichnungWPA03 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryKurzbezeichnungWPA03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Kurzbezeichnung_WP_A_05 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryKurzbezeichnungWPA05 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryKurzbezeichnungWPA05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Langbezeichnung_WP_A_01 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryLangbezeichnungWPA01 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryLangbezeichnungWPA01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Langbezeichnung_WP_A_03 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryLangbezeichnungWPA03 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryLangbezeichnungWPA03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Langbezeichnung_WP_A_04 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryLangbezeichnungWPA04 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryLangbezeichnungWPA04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlagen_Repository.Langbezeichnung_WP_A_05 ähnelt.
        /// </summary>
        internal static string RS_WpAnlagenRepositoryLangbezeichnungWPA05 {
            get {
                return ResourceManager.GetString("RS_WpAnlagenRepositoryLangbezeichnungWPA05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.TemperaturdifferenzAmVerfluessigerImBetriebGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.TemperaturdifferenzAmVerfluessigerImBetriebKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Luft_Wasser.NennleistungVentilatorGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpLuftWasserNennleistungVentilatorGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpLuftWasserNennleistungVentilatorGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Luft_Wasser.NennleistungVentilatorKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpLuftWasserNennleistungVentilatorKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpLuftWasserNennleistungVentilatorKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Luft_Wasser.VolumenstromVentilatorGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpLuftWasserVolumenstromVentilatorGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpLuftWasserVolumenstromVentilatorGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Luft_Wasser.VolumenstromVentilatorKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpLuftWasserVolumenstromVentilatorKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpLuftWasserVolumenstromVentilatorKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.NennvolumenstromQuellenseiteGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WPNennvolumenstromQuellenseiteGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WPNennvolumenstromQuellenseiteGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Anlage.NennvolumenstromQuellenseiteKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WPNennvolumenstromQuellenseiteKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WPNennvolumenstromQuellenseiteKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Sole_Wasser.NennleistungSolepumpeGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpSoleWasserNennleistungSolepumpeGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpSoleWasserNennleistungSolepumpeGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Sole_Wasser.NennleistungSolepumpeKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpSoleWasserNennleistungSolepumpeKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpSoleWasserNennleistungSolepumpeKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Sole_Wasser.VolumenstromSolepumpeGroesserGleich ähnelt.
        /// </summary>
        internal static string RS_WpSoleWasserVolumenstromSolepumpeGroesserGleich {
            get {
                return ResourceManager.GetString("RS_WpSoleWasserVolumenstromSolepumpeGroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WP_Sole_Wasser.VolumenstromSolepumpeKleinerGleich ähnelt.
        /// </summary>
        internal static string RS_WpSoleWasserVolumenstromSolepumpeKleinerGleich {
            get {
                return ResourceManager.GetString("RS_WpSoleWasserVolumenstromSolepumpeKleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitversion ähnelt.
        /// </summary>
        internal static string RS_Zeitversion {
            get {
                return ResourceManager.GetString("RS_Zeitversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zurueck ähnelt.
        /// </summary>
        internal static string RS_Zurueck {
            get {
                return ResourceManager.GetString("RS_Zurueck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusatzheizung ähnelt.
        /// </summary>
        internal static string RS_Zusatzheizung {
            get {
                return ResourceManager.GetString("RS_Zusatzheizung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap simulation {
            get {
                object obj = ResourceManager.GetObject("simulation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap simulation_ch {
            get {
                object obj = ResourceManager.GetObject("simulation_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap simulation_dis {
            get {
                object obj = ResourceManager.GetObject("simulation_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap simulation_ro {
            get {
                object obj = ResourceManager.GetObject("simulation_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap speicher {
            get {
                object obj = ResourceManager.GetObject("speicher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap speicher_ch {
            get {
                object obj = ResourceManager.GetObject("speicher_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap speicher_dis {
            get {
                object obj = ResourceManager.GetObject("speicher_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap speicher_ro {
            get {
                object obj = ResourceManager.GetObject("speicher_ro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap splash_geotsol_basic {
            get {
                object obj = ResourceManager.GetObject("splash_geotsol_basic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap sw_ews_wpa_01 {
            get {
                object obj = ResourceManager.GetObject("sw_ews_wpa_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap sw_ews_wpa_01_ch {
            get {
                object obj = ResourceManager.GetObject("sw_ews_wpa_01_ch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
