namespace QuareTix.GeoTSol.Properties {
    internal partial class Resources {
        
        internal static string RS_DatabaseBezeichnung {
            get {
                return ResourceManager.GetString("RS_DatabaseBezeichnung", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseWaermepumpen {
            get {
                return ResourceManager.GetString("RS_DatabaseWaermepumpen", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseKollektoren {
            get {
                return ResourceManager.GetString("RS_DatabaseKollektoren", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseKollektorBruttoflaeche {
            get {
                return ResourceManager.GetString("RS_DatabaseKollektorBruttoflaeche", resourceCulture);
            }
        }
        
        internal static string RS_DatabaseKollektorBezugsflaeche {
            get {
                return ResourceManager.GetString("RS_DatabaseKollektorBezugsflaeche", resourceCulture);
            }
        }
    }
}
