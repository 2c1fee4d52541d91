namespace QuareTix.GeoTSol.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("245, 240, 227")]
        public global::System.Drawing.Color ColorBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorBack"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("231, 231, 231")]
        public global::System.Drawing.Color ColorLightGrey {
            get {
                return ((global::System.Drawing.Color)(this["ColorLightGrey"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("151, 151, 151")]
        public global::System.Drawing.Color ColorDarkGrey {
            get {
                return ((global::System.Drawing.Color)(this["ColorDarkGrey"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("252, 236, 171")]
        public global::System.Drawing.Color ColorDarkYellow {
            get {
                return ((global::System.Drawing.Color)(this["ColorDarkYellow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("237, 194, 9")]
        public global::System.Drawing.Color ColorDarkFontYellow {
            get {
                return ((global::System.Drawing.Color)(this["ColorDarkFontYellow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("189, 219, 187")]
        public global::System.Drawing.Color ColorGreen {
            get {
                return ((global::System.Drawing.Color)(this["ColorGreen"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("68, 120, 64")]
        public global::System.Drawing.Color ColorGreenFont {
            get {
                return ((global::System.Drawing.Color)(this["ColorGreenFont"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("219, 75, 0")]
        public global::System.Drawing.Color ColorRed {
            get {
                return ((global::System.Drawing.Color)(this["ColorRed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 166, 117")]
        public global::System.Drawing.Color ColorSoftRed {
            get {
                return ((global::System.Drawing.Color)(this["ColorSoftRed"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 73, 171")]
        public global::System.Drawing.Color ColorDarkBlue {
            get {
                return ((global::System.Drawing.Color)(this["ColorDarkBlue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("138, 177, 229")]
        public global::System.Drawing.Color ColorMiddleBlue {
            get {
                return ((global::System.Drawing.Color)(this["ColorMiddleBlue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 244, 248")]
        public global::System.Drawing.Color ColorVeryLightBlue {
            get {
                return ((global::System.Drawing.Color)(this["ColorVeryLightBlue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("202, 213, 226")]
        public global::System.Drawing.Color ColorSelectionBlue {
            get {
                return ((global::System.Drawing.Color)(this["ColorSelectionBlue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("191, 211, 234")]
        public global::System.Drawing.Color ColorLightBlue {
            get {
                return ((global::System.Drawing.Color)(this["ColorLightBlue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GeoTSOL basic")]
        public string ProductName {
            get {
                return ((string)(this["ProductName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string ProductMajor {
            get {
                return ((string)(this["ProductMajor"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string ProductMinor {
            get {
                return ((string)(this["ProductMinor"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public string ProductRelease {
            get {
                return ((string)(this["ProductRelease"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("245, 240, 227")]
        public global::System.Drawing.Color ColorBackGroundYellow {
            get {
                return ((global::System.Drawing.Color)(this["ColorBackGroundYellow"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("198, 132, 63")]
        public global::System.Drawing.Color ColorHeaderText {
            get {
                return ((global::System.Drawing.Color)(this["ColorHeaderText"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("231, 231, 231")]
        public global::System.Drawing.Color ColorMenuStrip {
            get {
                return ((global::System.Drawing.Color)(this["ColorMenuStrip"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 223, 194")]
        public global::System.Drawing.Color ColorSplitt {
            get {
                return ((global::System.Drawing.Color)(this["ColorSplitt"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sample Street 1")]
        public string CompanyAddressLine1 {
            get {
                return ((string)(this["CompanyAddressLine1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00000 Sampletown")]
        public string CompanyAddressLine2 {
            get {
                return ((string)(this["CompanyAddressLine2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Samplecountry")]
        public string CompanyAddressLine3 {
            get {
                return ((string)(this["CompanyAddressLine3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Example Heat Planning Ltd")]
        public string Company {
            get {
                return ((string)(this["Company"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CompanyLogoVisible {
            get {
                return ((bool)(this["CompanyLogoVisible"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float DeltaXProz {
            get {
                return ((float)(this["DeltaXProz"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float DeltaYProz {
            get {
                return ((float)(this["DeltaYProz"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("info@company.example")]
        public string CompanyEmail {
            get {
                return ((string)(this["CompanyEmail"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("+00-(0)00-000 000-11")]
        public string CompanyFax {
            get {
                return ((string)(this["CompanyFax"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("252, 236, 171")]
        public global::System.Drawing.Color ColorHeader {
            get {
                return ((global::System.Drawing.Color)(this["ColorHeader"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("www.company.example")]
        public string CompanyInternet {
            get {
                return ((string)(this["CompanyInternet"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("+00-(0)00-000 000-0")]
        public string CompanyPhone {
            get {
                return ((string)(this["CompanyPhone"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("238, 223, 194")]
        public global::System.Drawing.Color ColorPrjStatusHeader {
            get {
                return ((global::System.Drawing.Color)(this["ColorPrjStatusHeader"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172, 175, 180")]
        public global::System.Drawing.Color ColorTxtBorder {
            get {
                return ((global::System.Drawing.Color)(this["ColorTxtBorder"]));
            }
            set {
                this["ColorTxtBorder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172, 175, 180")]
        public global::System.Drawing.Color ColorGrpBorder {
            get {
                return ((global::System.Drawing.Color)(this["ColorGrpBorder"]));
            }
            set {
                this["ColorGrpBorder"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("61, 91, 134")]
        public global::System.Drawing.Color ColorGrpCaption {
            get {
                return ((global::System.Drawing.Color)(this["ColorGrpCaption"]));
            }
            set {
                this["ColorGrpCaption"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ColorContent {
            get {
                return ((global::System.Drawing.Color)(this["ColorContent"]));
            }
            set {
                this["ColorContent"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GeoT*SOL basic")]
        public string ProductNameGui {
            get {
                return ((string)(this["ProductNameGui"]));
            }
            set {
                this["ProductNameGui"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("GeoTSOLbasic")]
        public string ProductNameForUpdateServer {
            get {
                return ((string)(this["ProductNameForUpdateServer"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://license.company.example/activation/home/index/{0}/?sn={1}&mc={2}")]
        public string ProductActivationLink {
            get {
                return ((string)(this["ProductActivationLink"]));
            }
            set {
                this["ProductActivationLink"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://license.company.example/updateservice.svc")]
        public string ProductUpdateLink {
            get {
                return ((string)(this["ProductUpdateLink"]));
            }
            set {
                this["ProductUpdateLink"] = value;
            }
        }
    }
}
