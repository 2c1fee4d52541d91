/*
 * Gives typed, read-only access to the module's application-scoped settings: a palette of colours
 * for the user interface and the map page address. Each property reads its value by name through
 * the ApplicationSettingsBase indexer and casts it. When the configuration file has no entry, the
 * DefaultSettingValue string is used instead, and for colours it is converted as red, green and
 * blue components. SplashForm reads BackColor and ProgressbarColor from here.
 */
namespace QuareTix.MeteoSynModul {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so access from several threads is serialized;
        /// every caller shares it through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope gives the property no setter, so the value cannot be changed or saved
        /// at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("231, 231, 231")]
        public global::System.Drawing.Color LightGrey {
            get {
                // The indexer key must match the property name; a key with no matching setting
                // makes the indexer throw.
                return ((global::System.Drawing.Color)(this["LightGrey"]));
            }
        }
        
        /// <summary>
        /// "245, 240, 227" is converted to R 245, G 240, B 227, the background that SplashForm
        /// uses.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("245, 240, 227")]
        public global::System.Drawing.Color BackColor {
            get {
                return ((global::System.Drawing.Color)(this["BackColor"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 51, 102")]
        public global::System.Drawing.Color DarkBlue {
            get {
                return ((global::System.Drawing.Color)(this["DarkBlue"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("190, 215, 240")]
        public global::System.Drawing.Color SelectionBlue {
            get {
                return ((global::System.Drawing.Color)(this["SelectionBlue"]));
            }
        }
        
        /// <summary>
        /// The colour SplashForm hands to its progress bar's BrushColor.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 102, 204")]
        public global::System.Drawing.Color ProgressbarColor {
            get {
                return ((global::System.Drawing.Color)(this["ProgressbarColor"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("220, 235, 250")]
        public global::System.Drawing.Color LightBlue {
            get {
                return ((global::System.Drawing.Color)(this["LightBlue"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120, 160, 210")]
        public global::System.Drawing.Color MiddleBlue {
            get {
                return ((global::System.Drawing.Color)(this["MiddleBlue"]));
            }
        }
        
        /// <summary>
        /// The only setting that is not a colour; the string is returned as stored, with no check
        /// of its form.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://maps.example/map/")]
        public string MapUrl {
            get {
                return ((string)(this["MapUrl"]));
            }
        }
    }
}
