#pragma warning disable 1591

namespace QuareTix.GeoTSol.Properties {
    using System.Runtime.CompilerServices;
    
    
    internal partial class Resources {
        
        internal static string RS_TrinkwarmwasserLaengengrad {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45300), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserSolltemperaturWarmwasserGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45362), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserSolltemperaturWarmwasserKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45478), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserTagesverbrauchWarmwasserGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45592), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserTagesverbrauchWarmwasserKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45708), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserTagesverbrauchWarmwasserProPersonGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45822), resourceCulture);
            }
        }
        
        internal static string RS_TrinkWarmwasserTagesverbrauchWarmwasserProPersonKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(45956), resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserTrinkwarmwasserSolltemperatur {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46088), resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserZirkulation {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46186), resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserZirkulationNichrtVorhanden {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46248), resourceCulture);
            }
        }
        
        internal static string RS_TrinkwarmwasserZirkulationVorhanden {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46340), resourceCulture);
            }
        }
        
        internal static string RS_TWWSpeicherDaemmungGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46420), resourceCulture);
            }
        }
        
        internal static string RS_TWWSpeicherDaemmungKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46496), resourceCulture);
            }
        }
        
        internal static string RS_TWWSpeicherVolumenGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46570), resourceCulture);
            }
        }
        
        internal static string RS_TWWSpeicherVolumenKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46644), resourceCulture);
            }
        }
        
        internal static string RS_Unternehmen {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46716), resourceCulture);
            }
        }
        
        internal static string RS_UnternehmenExistiertBereits {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46748), resourceCulture);
            }
        }
        
        internal static string RS_UnternehmenKannNichtGeloeschtWerdenDaNochProdukteVorhanden {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46812), resourceCulture);
            }
        }
        
        internal static string RS_UnternehmenPlural {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46938), resourceCulture);
            }
        }
        
        internal static string RS_Update {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(46982), resourceCulture);
            }
        }
        
        internal static string RS_URLGardazo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47004), resourceCulture);
            }
        }
        
        internal static string RS_GardazoEnergieSoftwarePfadname {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47036), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650_A_7_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47108), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650_A10_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47148), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650_A2_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47188), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650Antriebsleistung_Solepumpe {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47226), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650Bivalenztemperatur {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47302), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650JAZNachVDI {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47362), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650Leistungszahl_A_7_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47406), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650Leistungszahl_A10_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47472), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650Leistungszahl_A2_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47538), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650MinQuellentemperatur {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47602), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650TemperaturdifferenzAmVerfluessigerBetrieb {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47666), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650TemperaturdifferenzAmVerfluessigerPruefung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47772), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650WPLeistungszahl_B0_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47880), resourceCulture);
            }
        }
        
        internal static string RS_Vdi4650WPPruefpunkt_B0_W35 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(47948), resourceCulture);
            }
        }
        
        internal static string RS_Version {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48010), resourceCulture);
            }
        }
        
        internal static string RS_VerzeichnisFehltNeuInstallieren {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48034), resourceCulture);
            }
        }
        
        internal static string RS_Vollversion {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48106), resourceCulture);
            }
        }
        
        internal static string RS_Vorgaben {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48138), resourceCulture);
            }
        }
        
        internal static string RS_Waermepumpe {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48164), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeAusserBetriebUnter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48196), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeBauart {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48264), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeBenutzerdefiniert {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48308), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeBetriebsweise {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48374), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzbereich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48432), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenMaxVolumenstromGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48492), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenMaxVolumenstromKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48610), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenMinVolumestromKleinerAlsMaxVolumenstrom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48726), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenNennvolumenstromSenkenseiteGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(48864), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenNennvolumenstromSenkenseiteKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49006), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenNennvolumestromSenkenseiteKleinerAlsMaxVolumenstrom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49146), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49308), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteKleinerAlsNennvolumenstrom {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49442), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49600), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeElektrischeNennleistung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49732), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeHeizstabAusserBetriebUeber {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49810), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeLeistungHeizstab {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49894), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeNennheizleistung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(49958), resourceCulture);
            }
        }
        
        internal static string RS_WaermepumpeNennleistungspunkt {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50022), resourceCulture);
            }
        }
        
        internal static string RS_Waermequellenanlage {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50090), resourceCulture);
            }
        }
        
        internal static string RS_Warnung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50138), resourceCulture);
            }
        }
        
        internal static string RS_WarnungNennvolumenstromQuellenseiteGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50162), resourceCulture);
            }
        }
        
        internal static string RS_WarnungNennvolumenstromQuellenseiteKleinerGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50270), resourceCulture);
            }
        }
        
        internal static string RS_Weiter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50376), resourceCulture);
            }
        }
        
        internal static string RS_WeitereInformationenFindenSieUnter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50398), resourceCulture);
            }
        }
        
        internal static string RS_WertelistenNichtGleichLang {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50476), resourceCulture);
            }
        }
        
        internal static string RS_Westen {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50538), resourceCulture);
            }
        }
        
        internal static string RS_Westen_W {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50560), resourceCulture);
            }
        }
        
        internal static string RS_Willkommen {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50586), resourceCulture);
            }
        }
        
        internal static string RS_Wirtschaftlichkeit {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50616), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitAllgemeineParameter {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50662), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitErgebnisse {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50746), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitFinanzierung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50812), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitFoerderungGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50882), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitFoerderungKleinerAls {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(50976), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitFoerderungKleinerGleichInvestitionen {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(51062), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitFörderung {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(51180), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitInvestitionenGroesserGleich {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(51244), resourceCulture);
            }
        }
        
        internal static string RS_WirtschaftlichkeitInvestitionenKleinerAls {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringDecoder.GetString(51344), resourceCulture);
            }
        }
    }
}
