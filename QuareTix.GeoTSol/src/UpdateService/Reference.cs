namespace QuareTix.GeoTSol.UpdateService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateStatus", Namespace="http://schemas.datacontract.org/2004/07/LicenseManagement.Server")]
    [System.SerializableAttribute()]
    public class UpdateStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string databaseUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string infoUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuareTix.GeoTSol.UpdateService.LicenseValidationCode licenseValidationCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool newDatabaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool newReleaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool newVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string releaseUrlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseUrl {
            get {
                return this.databaseUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.databaseUrlField, value) != true)) {
                    this.databaseUrlField = value;
                    this.RaisePropertyChanged("DatabaseUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InfoUrl {
            get {
                return this.infoUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.infoUrlField, value) != true)) {
                    this.infoUrlField = value;
                    this.RaisePropertyChanged("InfoUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuareTix.GeoTSol.UpdateService.LicenseValidationCode LicenseValidationCode {
            get {
                return this.licenseValidationCodeField;
            }
            set {
                if ((this.licenseValidationCodeField.Equals(value) != true)) {
                    this.licenseValidationCodeField = value;
                    this.RaisePropertyChanged("LicenseValidationCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                if ((object.ReferenceEquals(this.messageField, value) != true)) {
                    this.messageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewDatabase {
            get {
                return this.newDatabaseField;
            }
            set {
                if ((this.newDatabaseField.Equals(value) != true)) {
                    this.newDatabaseField = value;
                    this.RaisePropertyChanged("NewDatabase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewRelease {
            get {
                return this.newReleaseField;
            }
            set {
                if ((this.newReleaseField.Equals(value) != true)) {
                    this.newReleaseField = value;
                    this.RaisePropertyChanged("NewRelease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewVersion {
            get {
                return this.newVersionField;
            }
            set {
                if ((this.newVersionField.Equals(value) != true)) {
                    this.newVersionField = value;
                    this.RaisePropertyChanged("NewVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReleaseUrl {
            get {
                return this.releaseUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.releaseUrlField, value) != true)) {
                    this.releaseUrlField = value;
                    this.RaisePropertyChanged("ReleaseUrl");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
#if REFERENCE_LICENSEVALIDATIONCODE // a second copy of UpdateService/LicenseValidationCode.cs (other members, none used); that one is built
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseValidationCode", Namespace="http://schemas.datacontract.org/2004/07/LicenseManagement.Server")]
    public enum LicenseValidationCode {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deactivated,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidProduct,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LimitedIterations,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaximumDeactivationsReached,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaximumInstallationsReached,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonActivated,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutdatedClient,
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UpdateService.IUpdateService")]
    public interface IUpdateService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/CheckUpdatesAvaibility", ReplyAction="http://tempuri.org/IUpdateService/CheckUpdatesAvaibilityResponse")]
        QuareTix.GeoTSol.UpdateService.UpdateStatus CheckUpdatesAvaibility(string serialNumber, string hash, string programmVersion, string programName, string databaseVersion, int databaseUnixDate, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/IsSerialNumberInDb", ReplyAction="http://tempuri.org/IUpdateService/IsSerialNumberInDbResponse")]
        bool IsSerialNumberInDb(string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUpdateService/GetVersion", ReplyAction="http://tempuri.org/IUpdateService/GetVersionResponse")]
        string GetVersion();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUpdateServiceChannel : QuareTix.GeoTSol.UpdateService.IUpdateService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UpdateServiceClient : System.ServiceModel.ClientBase<QuareTix.GeoTSol.UpdateService.IUpdateService>, QuareTix.GeoTSol.UpdateService.IUpdateService {
        
        public UpdateServiceClient() {
        }
        
        public UpdateServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UpdateServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UpdateServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public QuareTix.GeoTSol.UpdateService.UpdateStatus CheckUpdatesAvaibility(string serialNumber, string hash, string programmVersion, string programName, string databaseVersion, int databaseUnixDate, string language) {
            return base.Channel.CheckUpdatesAvaibility(serialNumber, hash, programmVersion, programName, databaseVersion, databaseUnixDate, language);
        }
        
        public bool IsSerialNumberInDb(string serialNumber) {
            return base.Channel.IsSerialNumberInDb(serialNumber);
        }
        
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
    }
}
