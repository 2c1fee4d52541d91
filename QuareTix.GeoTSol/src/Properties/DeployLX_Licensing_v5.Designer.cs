namespace QuareTix.GeoTSol.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DeployLX_Licensing_v5 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DeployLX_Licensing_v5() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuareTix.GeoTSol.Properties.DeployLX_Licensing_v5", typeof(DeployLX_Licensing_v5).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string E_3xCustomLimit {
            get {
                return ResourceManager.GetString("E_3xCustomLimit", resourceCulture);
            }
        }
        
        internal static string E_AbortedByUser {
            get {
                return ResourceManager.GetString("E_AbortedByUser", resourceCulture);
            }
        }
        
        internal static string E_ActivationCodeInvalid {
            get {
                return ResourceManager.GetString("E_ActivationCodeInvalid", resourceCulture);
            }
        }
        
        internal static string E_AdditionalProfileDataTooLong {
            get {
                return ResourceManager.GetString("E_AdditionalProfileDataTooLong", resourceCulture);
            }
        }
        
        internal static string E_AdminRequiredFirstRun {
            get {
                return ResourceManager.GetString("E_AdminRequiredFirstRun", resourceCulture);
            }
        }
        
        internal static string E_AspNetNotBuffered {
            get {
                return ResourceManager.GetString("E_AspNetNotBuffered", resourceCulture);
            }
        }
        
        internal static string E_BetaExpired {
            get {
                return ResourceManager.GetString("E_BetaExpired", resourceCulture);
            }
        }
        
        internal static string E_BetaExpiredUrl {
            get {
                return ResourceManager.GetString("E_BetaExpiredUrl", resourceCulture);
            }
        }
        
        internal static string E_CacheReset {
            get {
                return ResourceManager.GetString("E_CacheReset", resourceCulture);
            }
        }
        
        internal static string E_CannotAccessWithRemoteDesktop {
            get {
                return ResourceManager.GetString("E_CannotAccessWithRemoteDesktop", resourceCulture);
            }
        }
        
        internal static string E_CannotActivateByKey {
            get {
                return ResourceManager.GetString("E_CannotActivateByKey", resourceCulture);
            }
        }
        
        internal static string E_CannotChangeAssociatedLicense {
            get {
                return ResourceManager.GetString("E_CannotChangeAssociatedLicense", resourceCulture);
            }
        }
        
        internal static string E_CannotCreateCustomControl {
            get {
                return ResourceManager.GetString("E_CannotCreateCustomControl", resourceCulture);
            }
        }
        
        internal static string E_CannotDeactivate {
            get {
                return ResourceManager.GetString("E_CannotDeactivate", resourceCulture);
            }
        }
        
        internal static string E_CannotExtendAtServer {
            get {
                return ResourceManager.GetString("E_CannotExtendAtServer", resourceCulture);
            }
        }
        
        internal static string E_CannotOverwriteValidatedLicense {
            get {
                return ResourceManager.GetString("E_CannotOverwriteValidatedLicense", resourceCulture);
            }
        }
        
        internal static string E_CannotReduceUsage {
            get {
                return ResourceManager.GetString("E_CannotReduceUsage", resourceCulture);
            }
        }
        
        internal static string E_CannotRenewAtServer {
            get {
                return ResourceManager.GetString("E_CannotRenewAtServer", resourceCulture);
            }
        }
        
        internal static string E_CannotSaveDisposedLicense {
            get {
                return ResourceManager.GetString("E_CannotSaveDisposedLicense", resourceCulture);
            }
        }
        
        internal static string E_CannotSaveEncryptedWithoutKey {
            get {
                return ResourceManager.GetString("E_CannotSaveEncryptedWithoutKey", resourceCulture);
            }
        }
        
        internal static string E_CannotSaveLicenseInvalid {
            get {
                return ResourceManager.GetString("E_CannotSaveLicenseInvalid", resourceCulture);
            }
        }
        
        internal static string E_CannotUseOnServerOrService {
            get {
                return ResourceManager.GetString("E_CannotUseOnServerOrService", resourceCulture);
            }
        }
        
        internal static string E_CannotValidateAtServer {
            get {
                return ResourceManager.GetString("E_CannotValidateAtServer", resourceCulture);
            }
        }
        
        internal static string E_CannotValidateSignature {
            get {
                return ResourceManager.GetString("E_CannotValidateSignature", resourceCulture);
            }
        }
        
        internal static string E_ClockWrong {
            get {
                return ResourceManager.GetString("E_ClockWrong", resourceCulture);
            }
        }
        
        internal static string E_ConfigurationCannotUseAnd {
            get {
                return ResourceManager.GetString("E_ConfigurationCannotUseAnd", resourceCulture);
            }
        }
        
        internal static string E_ConfigurationUnexpected {
            get {
                return ResourceManager.GetString("E_ConfigurationUnexpected", resourceCulture);
            }
        }
        
        internal static string E_CouldNotAcquireSecureStorage {
            get {
                return ResourceManager.GetString("E_CouldNotAcquireSecureStorage", resourceCulture);
            }
        }
        
        internal static string E_CouldNotActivateAtServer {
            get {
                return ResourceManager.GetString("E_CouldNotActivateAtServer", resourceCulture);
            }
        }
        
        internal static string E_CouldNotCompileScript {
            get {
                return ResourceManager.GetString("E_CouldNotCompileScript", resourceCulture);
            }
        }
        
        internal static string E_CouldNotCompleteSave {
            get {
                return ResourceManager.GetString("E_CouldNotCompleteSave", resourceCulture);
            }
        }
        
        internal static string E_CouldNotCreateApplicationMonitor {
            get {
                return ResourceManager.GetString("E_CouldNotCreateApplicationMonitor", resourceCulture);
            }
        }
        
        internal static string E_CouldNotCreateEmail {
            get {
                return ResourceManager.GetString("E_CouldNotCreateEmail", resourceCulture);
            }
        }
        
        internal static string E_CouldNotDeactivate {
            get {
                return ResourceManager.GetString("E_CouldNotDeactivate", resourceCulture);
            }
        }
        
        internal static string E_CouldNotDeactivateAtServer {
            get {
                return ResourceManager.GetString("E_CouldNotDeactivateAtServer", resourceCulture);
            }
        }
        
        internal static string E_CouldNotGetPage {
            get {
                return ResourceManager.GetString("E_CouldNotGetPage", resourceCulture);
            }
        }
        
        internal static string E_CouldNotGetResource {
            get {
                return ResourceManager.GetString("E_CouldNotGetResource", resourceCulture);
            }
        }
        
        internal static string E_CouldNotGrant {
            get {
                return ResourceManager.GetString("E_CouldNotGrant", resourceCulture);
            }
        }
        
        internal static string E_CouldNotInitializeFromSerialNumber {
            get {
                return ResourceManager.GetString("E_CouldNotInitializeFromSerialNumber", resourceCulture);
            }
        }
        
        internal static string E_CouldNotLoadLicenseFile {
            get {
                return ResourceManager.GetString("E_CouldNotLoadLicenseFile", resourceCulture);
            }
        }
        
        internal static string E_CouldNotRegister {
            get {
                return ResourceManager.GetString("E_CouldNotRegister", resourceCulture);
            }
        }
        
        internal static string E_CouldNotRegisterWithServer {
            get {
                return ResourceManager.GetString("E_CouldNotRegisterWithServer", resourceCulture);
            }
        }
        
        internal static string E_CouldNotValidate {
            get {
                return ResourceManager.GetString("E_CouldNotValidate", resourceCulture);
            }
        }
        
        internal static string E_CouldNotValidateCached {
            get {
                return ResourceManager.GetString("E_CouldNotValidateCached", resourceCulture);
            }
        }
        
        internal static string E_DateTooFarInFutureUseMaxTime64 {
            get {
                return ResourceManager.GetString("E_DateTooFarInFutureUseMaxTime64", resourceCulture);
            }
        }
        
        internal static string E_DelayedFailed {
            get {
                return ResourceManager.GetString("E_DelayedFailed", resourceCulture);
            }
        }
        
        internal static string E_DelayedWithoutListeners {
            get {
                return ResourceManager.GetString("E_DelayedWithoutListeners", resourceCulture);
            }
        }
        
        internal static string E_DesigntimeOnly {
            get {
                return ResourceManager.GetString("E_DesigntimeOnly", resourceCulture);
            }
        }
        
        internal static string E_DidNotAcceptTrial {
            get {
                return ResourceManager.GetString("E_DidNotAcceptTrial", resourceCulture);
            }
        }
        
        internal static string E_DifferentProduct {
            get {
                return ResourceManager.GetString("E_DifferentProduct", resourceCulture);
            }
        }
        
        internal static string E_DontAddFeatureNames {
            get {
                return ResourceManager.GetString("E_DontAddFeatureNames", resourceCulture);
            }
        }
        
        internal static string E_ErrorLoadingLicenseFile {
            get {
                return ResourceManager.GetString("E_ErrorLoadingLicenseFile", resourceCulture);
            }
        }
        
        internal static string E_ExpiredExtensionCode {
            get {
                return ResourceManager.GetString("E_ExpiredExtensionCode", resourceCulture);
            }
        }
        
        internal static string E_FeatureNameCannotHaveSemiColons {
            get {
                return ResourceManager.GetString("E_FeatureNameCannotHaveSemiColons", resourceCulture);
            }
        }
        
        internal static string E_FeatureNotEnabled {
            get {
                return ResourceManager.GetString("E_FeatureNotEnabled", resourceCulture);
            }
        }
        
        internal static string E_FileMovedAndInvalidateOnMove {
            get {
                return ResourceManager.GetString("E_FileMovedAndInvalidateOnMove", resourceCulture);
            }
        }

        internal static string E_FloatingNotSupported {
            get {
                return ResourceManager.GetString("E_FloatingNotSupported", resourceCulture);
            }
        }
        
        internal static string E_FormClosed {
            get {
                return ResourceManager.GetString("E_FormClosed", resourceCulture);
            }
        }
        
        internal static string E_GracePeriodDefinedByState {
            get {
                return ResourceManager.GetString("E_GracePeriodDefinedByState", resourceCulture);
            }
        }
        
        internal static string E_HardwareListInconsistent {
            get {
                return ResourceManager.GetString("E_HardwareListInconsistent", resourceCulture);
            }
        }
        
        internal static string E_InvalidCharacterSet {
            get {
                return ResourceManager.GetString("E_InvalidCharacterSet", resourceCulture);
            }
        }
        
        internal static string E_InvalidClock {
            get {
                return ResourceManager.GetString("E_InvalidClock", resourceCulture);
            }
        }
        
        internal static string E_InvalidConfigurationTag {
            get {
                return ResourceManager.GetString("E_InvalidConfigurationTag", resourceCulture);
            }
        }
        
        internal static string E_InvalidConfigurationValue {
            get {
                return ResourceManager.GetString("E_InvalidConfigurationValue", resourceCulture);
            }
        }
        
        internal static string E_InvalidCustomGuiType {
            get {
                return ResourceManager.GetString("E_InvalidCustomGuiType", resourceCulture);
            }
        }
        
        internal static string E_InvalidDomain {
            get {
                return ResourceManager.GetString("E_InvalidDomain", resourceCulture);
            }
        }
        
        internal static string E_InvalidExtensionCode {
            get {
                return ResourceManager.GetString("E_InvalidExtensionCode", resourceCulture);
            }
        }
        
        internal static string E_InvalidIdForLicense {
            get {
                return ResourceManager.GetString("E_InvalidIdForLicense", resourceCulture);
            }
        }
        
        internal static string E_InvalidInvokeSignature {
            get {
                return ResourceManager.GetString("E_InvalidInvokeSignature", resourceCulture);
            }
        }
        
        internal static string E_InvalidIPRange {
            get {
                return ResourceManager.GetString("E_InvalidIPRange", resourceCulture);
            }
        }
        
        internal static string E_InvalidLicenseFile {
            get {
                return ResourceManager.GetString("E_InvalidLicenseFile", resourceCulture);
            }
        }
        
        internal static string E_InvalidMachineIP {
            get {
                return ResourceManager.GetString("E_InvalidMachineIP", resourceCulture);
            }
        }
        
        internal static string E_InvalidPageId {
            get {
                return ResourceManager.GetString("E_InvalidPageId", resourceCulture);
            }
        }
        
        internal static string E_InvalidPublicKey {
            get {
                return ResourceManager.GetString("E_InvalidPublicKey", resourceCulture);
            }
        }
        
        internal static string E_InvalidPublisher {
            get {
                return ResourceManager.GetString("E_InvalidPublisher", resourceCulture);
            }
        }
        
        internal static string E_InvalidRegistryKey {
            get {
                return ResourceManager.GetString("E_InvalidRegistryKey", resourceCulture);
            }
        }
        
        internal static string E_InvalidRequestIP {
            get {
                return ResourceManager.GetString("E_InvalidRequestIP", resourceCulture);
            }
        }
        
        internal static string E_InvalidResponseFromServer {
            get {
                return ResourceManager.GetString("E_InvalidResponseFromServer", resourceCulture);
            }
        }
        
        internal static string E_InvalidScriptLanguage {
            get {
                return ResourceManager.GetString("E_InvalidScriptLanguage", resourceCulture);
            }
        }
        
        internal static string E_InvalidSearchPath {
            get {
                return ResourceManager.GetString("E_InvalidSearchPath", resourceCulture);
            }
        }
        
        internal static string E_InvalidSerialNumber {
            get {
                return ResourceManager.GetString("E_InvalidSerialNumber", resourceCulture);
            }
        }
        
        internal static string E_InvalidSerialOrFailure {
            get {
                return ResourceManager.GetString("E_InvalidSerialOrFailure", resourceCulture);
            }
        }
        
        internal static string E_InvalidSignature {
            get {
                return ResourceManager.GetString("E_InvalidSignature", resourceCulture);
            }
        }
        
        internal static string E_InvalidUnlockCodeForProfile {
            get {
                return ResourceManager.GetString("E_InvalidUnlockCodeForProfile", resourceCulture);
            }
        }
        
        internal static string E_InvalidUrl {
            get {
                return ResourceManager.GetString("E_InvalidUrl", resourceCulture);
            }
        }
        
        internal static string E_InvalidVersion {
            get {
                return ResourceManager.GetString("E_InvalidVersion", resourceCulture);
            }
        }
        
        internal static string E_IPMustBeSameFamily {
            get {
                return ResourceManager.GetString("E_IPMustBeSameFamily", resourceCulture);
            }
        }
        
        internal static string E_ISNotFipsCompliant {
            get {
                return ResourceManager.GetString("E_ISNotFipsCompliant", resourceCulture);
            }
        }
        
        internal static string E_LicenseMarkedInvalid {
            get {
                return ResourceManager.GetString("E_LicenseMarkedInvalid", resourceCulture);
            }
        }
        
        internal static string E_LicenseReadOnly {
            get {
                return ResourceManager.GetString("E_LicenseReadOnly", resourceCulture);
            }
        }
        
        internal static string E_LicenseStillEncrypted {
            get {
                return ResourceManager.GetString("E_LicenseStillEncrypted", resourceCulture);
            }
        }
        
        internal static string E_LicxRequired {
            get {
                return ResourceManager.GetString("E_LicxRequired", resourceCulture);
            }
        }
        
        internal static string E_LimitDoesNotBelongToLicense {
            get {
                return ResourceManager.GetString("E_LimitDoesNotBelongToLicense", resourceCulture);
            }
        }
        
        internal static string E_LimitDoesNotExist {
            get {
                return ResourceManager.GetString("E_LimitDoesNotExist", resourceCulture);
            }
        }
        
        internal static string E_LimitDoesNotSupportMultipleStates {
            get {
                return ResourceManager.GetString("E_LimitDoesNotSupportMultipleStates", resourceCulture);
            }
        }
        
        internal static string E_LimitFeatureRequiresVersion {
            get {
                return ResourceManager.GetString("E_LimitFeatureRequiresVersion", resourceCulture);
            }
        }
        
        internal static string E_LimitRequiresVersion {
            get {
                return ResourceManager.GetString("E_LimitRequiresVersion", resourceCulture);
            }
        }
        
        internal static string E_LimitValueMismatch {
            get {
                return ResourceManager.GetString("E_LimitValueMismatch", resourceCulture);
            }
        }
        
        internal static string E_MachineMismatch {
            get {
                return ResourceManager.GetString("E_MachineMismatch", resourceCulture);
            }
        }
        
        internal static string E_MachineMismatchCheck {
            get {
                return ResourceManager.GetString("E_MachineMismatchCheck", resourceCulture);
            }
        }
        
        internal static string E_MachineNotActivated {
            get {
                return ResourceManager.GetString("E_MachineNotActivated", resourceCulture);
            }
        }
        
        internal static string E_MissingConfigurationAttribute {
            get {
                return ResourceManager.GetString("E_MissingConfigurationAttribute", resourceCulture);
            }
        }
        
        internal static string E_MissingPublicKey {
            get {
                return ResourceManager.GetString("E_MissingPublicKey", resourceCulture);
            }
        }
        
        internal static string E_MissingSerialNumber {
            get {
                return ResourceManager.GetString("E_MissingSerialNumber", resourceCulture);
            }
        }
        
        internal static string E_MissingSerialNumberUpgrade {
            get {
                return ResourceManager.GetString("E_MissingSerialNumberUpgrade", resourceCulture);
            }
        }
        
        internal static string E_MissingStates {
            get {
                return ResourceManager.GetString("E_MissingStates", resourceCulture);
            }
        }
        
        internal static string E_MissingXmlAttribute {
            get {
                return ResourceManager.GetString("E_MissingXmlAttribute", resourceCulture);
            }
        }
        
        internal static string E_MissionContextOrSession {
            get {
                return ResourceManager.GetString("E_MissionContextOrSession", resourceCulture);
            }
        }
        
        internal static string E_ModifiedOrUnlocked {
            get {
                return ResourceManager.GetString("E_ModifiedOrUnlocked", resourceCulture);
            }
        }
        
        internal static string E_MustDefineCustomGui {
            get {
                return ResourceManager.GetString("E_MustDefineCustomGui", resourceCulture);
            }
        }
        
        internal static string E_MustUseOnServerOrService {
            get {
                return ResourceManager.GetString("E_MustUseOnServerOrService", resourceCulture);
            }
        }
        
        internal static string E_NoCompiledLicenses {
            get {
                return ResourceManager.GetString("E_NoCompiledLicenses", resourceCulture);
            }
        }
        
        internal static string E_NoComponentInLicense {
            get {
                return ResourceManager.GetString("E_NoComponentInLicense", resourceCulture);
            }
        }
        
        internal static string E_NoLicense {
            get {
                return ResourceManager.GetString("E_NoLicense", resourceCulture);
            }
        }
        
        internal static string E_NoLicensesFound {
            get {
                return ResourceManager.GetString("E_NoLicensesFound", resourceCulture);
            }
        }
        
        internal static string E_NoLicensesFoundSummary {
            get {
                return ResourceManager.GetString("E_NoLicensesFoundSummary", resourceCulture);
            }
        }
        
        internal static string E_NoServersDefined {
            get {
                return ResourceManager.GetString("E_NoServersDefined", resourceCulture);
            }
        }
        
        internal static string E_NotRegistered {
            get {
                return ResourceManager.GetString("E_NotRegistered", resourceCulture);
            }
        }
        
        internal static string E_NoUpgradeSerialNumber {
            get {
                return ResourceManager.GetString("E_NoUpgradeSerialNumber", resourceCulture);
            }
        }
        
        internal static string E_NoValidChildLimits {
            get {
                return ResourceManager.GetString("E_NoValidChildLimits", resourceCulture);
            }
        }
        
        internal static string E_OldVersion {
            get {
                return ResourceManager.GetString("E_OldVersion", resourceCulture);
            }
        }
        
        internal static string E_Only8FlagsAllowed {
            get {
                return ResourceManager.GetString("E_Only8FlagsAllowed", resourceCulture);
            }
        }
        
        internal static string E_OriginalUpdated {
            get {
                return ResourceManager.GetString("E_OriginalUpdated", resourceCulture);
            }
        }
        
        internal static string E_OSNotAllowed {
            get {
                return ResourceManager.GetString("E_OSNotAllowed", resourceCulture);
            }
        }
        
        internal static string E_PersistentDataMustBePrimitive {
            get {
                return ResourceManager.GetString("E_PersistentDataMustBePrimitive", resourceCulture);
            }
        }
        
        internal static string E_ProcessorAlreadyRegistered {
            get {
                return ResourceManager.GetString("E_ProcessorAlreadyRegistered", resourceCulture);
            }
        }
        
        internal static string E_ProcessorMethodNotFound {
            get {
                return ResourceManager.GetString("E_ProcessorMethodNotFound", resourceCulture);
            }
        }
        
        internal static string E_ProfileWasDeactivated {
            get {
                return ResourceManager.GetString("E_ProfileWasDeactivated", resourceCulture);
            }
        }
        
        internal static string E_PropertyAtLeast {
            get {
                return ResourceManager.GetString("E_PropertyAtLeast", resourceCulture);
            }
        }
        
        internal static string E_PropertyCannotBeNull {
            get {
                return ResourceManager.GetString("E_PropertyCannotBeNull", resourceCulture);
            }
        }
        
        internal static string E_PropertyNotSet {
            get {
                return ResourceManager.GetString("E_PropertyNotSet", resourceCulture);
            }
        }
        
        internal static string E_PublisherWithToken {
            get {
                return ResourceManager.GetString("E_PublisherWithToken", resourceCulture);
            }
        }
        
        internal static string E_ReadOnlyObject {
            get {
                return ResourceManager.GetString("E_ReadOnlyObject", resourceCulture);
            }
        }
        
        internal static string E_ReadOnlyProperty {
            get {
                return ResourceManager.GetString("E_ReadOnlyProperty", resourceCulture);
            }
        }
        
        internal static string E_ReferenceLimitMustBeInReferenceLicense {
            get {
                return ResourceManager.GetString("E_ReferenceLimitMustBeInReferenceLicense", resourceCulture);
            }
        }
        
        internal static string E_RequestingNewSerialNumber {
            get {
                return ResourceManager.GetString("E_RequestingNewSerialNumber", resourceCulture);
            }
        }
        
        internal static string E_RequiresDeveloperMode {
            get {
                return ResourceManager.GetString("E_RequiresDeveloperMode", resourceCulture);
            }
        }
        
        internal static string E_RetriedTooManyTimes {
            get {
                return ResourceManager.GetString("E_RetriedTooManyTimes", resourceCulture);
            }
        }
        
        internal static string E_RSADenied {
            get {
                return ResourceManager.GetString("E_RSADenied", resourceCulture);
            }
        }
        
        internal static string E_RuntimeOnly {
            get {
                return ResourceManager.GetString("E_RuntimeOnly", resourceCulture);
            }
        }
        
        internal static string E_SecureStorageTampered {
            get {
                return ResourceManager.GetString("E_SecureStorageTampered", resourceCulture);
            }
        }
        
        internal static string E_SerialNumberMismatch {
            get {
                return ResourceManager.GetString("E_SerialNumberMismatch", resourceCulture);
            }
        }
        
        internal static string E_ServerOrServiceMismatch {
            get {
                return ResourceManager.GetString("E_ServerOrServiceMismatch", resourceCulture);
            }
        }
        
        internal static string E_SessionTimeoutTooShort {
            get {
                return ResourceManager.GetString("E_SessionTimeoutTooShort", resourceCulture);
            }
        }
        
        internal static string E_SimulateOffline {
            get {
                return ResourceManager.GetString("E_SimulateOffline", resourceCulture);
            }
        }
        
        internal static string E_SkipTrial {
            get {
                return ResourceManager.GetString("E_SkipTrial", resourceCulture);
            }
        }
        
        internal static string E_StateParentNotLimit {
            get {
                return ResourceManager.GetString("E_StateParentNotLimit", resourceCulture);
            }
        }
        
        internal static string E_StoppedLooking {
            get {
                return ResourceManager.GetString("E_StoppedLooking", resourceCulture);
            }
        }
        
        internal static string E_TargetLimitIsNotResettable {
            get {
                return ResourceManager.GetString("E_TargetLimitIsNotResettable", resourceCulture);
            }
        }
        
        internal static string E_TargetResetLimitDoesNotExist {
            get {
                return ResourceManager.GetString("E_TargetResetLimitDoesNotExist", resourceCulture);
            }
        }
        
        internal static string E_TemplateVariableValueMismatch {
            get {
                return ResourceManager.GetString("E_TemplateVariableValueMismatch", resourceCulture);
            }
        }
        
        internal static string E_TestDateEarlierThanSystem {
            get {
                return ResourceManager.GetString("E_TestDateEarlierThanSystem", resourceCulture);
            }
        }
        
        internal static string E_TimeExpired {
            get {
                return ResourceManager.GetString("E_TimeExpired", resourceCulture);
            }
        }
        
        internal static string E_TimeNotAbsolute {
            get {
                return ResourceManager.GetString("E_TimeNotAbsolute", resourceCulture);
            }
        }
        
        internal static string E_TimeNotValidated {
            get {
                return ResourceManager.GetString("E_TimeNotValidated", resourceCulture);
            }
        }
        
        internal static string E_TooManyApplications {
            get {
                return ResourceManager.GetString("E_TooManyApplications", resourceCulture);
            }
        }
        
        internal static string E_TooManyHardwareVariations {
            get {
                return ResourceManager.GetString("E_TooManyHardwareVariations", resourceCulture);
            }
        }
        
        internal static string E_TooManySessions {
            get {
                return ResourceManager.GetString("E_TooManySessions", resourceCulture);
            }
        }
        
        internal static string E_TooMuchHardware {
            get {
                return ResourceManager.GetString("E_TooMuchHardware", resourceCulture);
            }
        }
        
        internal static string E_TrialExpired {
            get {
                return ResourceManager.GetString("E_TrialExpired", resourceCulture);
            }
        }
        
        internal static string E_TypeNotEnabled {
            get {
                return ResourceManager.GetString("E_TypeNotEnabled", resourceCulture);
            }
        }
        
        internal static string E_UnbalancedUpdate {
            get {
                return ResourceManager.GetString("E_UnbalancedUpdate", resourceCulture);
            }
        }
        
        internal static string E_UnexpectedErrorFromServer {
            get {
                return ResourceManager.GetString("E_UnexpectedErrorFromServer", resourceCulture);
            }
        }
        
        internal static string E_UnexpectedValidate {
            get {
                return ResourceManager.GetString("E_UnexpectedValidate", resourceCulture);
            }
        }
        
        internal static string E_UnknownConfigurationAttribute {
            get {
                return ResourceManager.GetString("E_UnknownConfigurationAttribute", resourceCulture);
            }
        }
        
        internal static string E_UnknownValidationState {
            get {
                return ResourceManager.GetString("E_UnknownValidationState", resourceCulture);
            }
        }
        
        internal static string E_UnknownVersionValue {
            get {
                return ResourceManager.GetString("E_UnknownVersionValue", resourceCulture);
            }
        }
        
        internal static string E_UnkownState {
            get {
                return ResourceManager.GetString("E_UnkownState", resourceCulture);
            }
        }
        
        internal static string E_UseLimitReached {
            get {
                return ResourceManager.GetString("E_UseLimitReached", resourceCulture);
            }
        }
        
        internal static string E_ValidationOverflow {
            get {
                return ResourceManager.GetString("E_ValidationOverflow", resourceCulture);
            }
        }
        
        internal static string E_VersionMismatch {
            get {
                return ResourceManager.GetString("E_VersionMismatch", resourceCulture);
            }
        }
        
        internal static string E_VersionMismatchRange {
            get {
                return ResourceManager.GetString("E_VersionMismatchRange", resourceCulture);
            }
        }
        
        internal static string E_WebImpersonationNotAllowed {
            get {
                return ResourceManager.GetString("E_WebImpersonationNotAllowed", resourceCulture);
            }
        }
        
        internal static string M_ActivationLimitDescription {
            get {
                return ResourceManager.GetString("M_ActivationLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_ActivationRequest {
            get {
                return ResourceManager.GetString("M_ActivationRequest", resourceCulture);
            }
        }
        
        internal static string M_And {
            get {
                return ResourceManager.GetString("M_And", resourceCulture);
            }
        }
        
        internal static string M_ApplicationLimitDescription {
            get {
                return ResourceManager.GetString("M_ApplicationLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_ApplicationTypeLimitDescription {
            get {
                return ResourceManager.GetString("M_ApplicationTypeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_Assemblies {
            get {
                return ResourceManager.GetString("M_Assemblies", resourceCulture);
            }
        }
        
        internal static string M_BaseDirectory {
            get {
                return ResourceManager.GetString("M_BaseDirectory", resourceCulture);
            }
        }
        
        internal static string M_BetaLimitDescription {
            get {
                return ResourceManager.GetString("M_BetaLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_CLRVersion {
            get {
                return ResourceManager.GetString("M_CLRVersion", resourceCulture);
            }
        }
        
        internal static string M_CompileLimitDescription {
            get {
                return ResourceManager.GetString("M_CompileLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_CopyActivation {
            get {
                return ResourceManager.GetString("M_CopyActivation", resourceCulture);
            }
        }
        
        internal static string M_CopyExtension {
            get {
                return ResourceManager.GetString("M_CopyExtension", resourceCulture);
            }
        }
        
        internal static string M_Culture {
            get {
                return ResourceManager.GetString("M_Culture", resourceCulture);
            }
        }
        
        internal static string M_CurrentAssembly {
            get {
                return ResourceManager.GetString("M_CurrentAssembly", resourceCulture);
            }
        }
        
        internal static string M_Day {
            get {
                return ResourceManager.GetString("M_Day", resourceCulture);
            }
        }
        
        internal static string M_Days {
            get {
                return ResourceManager.GetString("M_Days", resourceCulture);
            }
        }
        
        internal static string M_DefaultInvalidLicenseMessage {
            get {
                return ResourceManager.GetString("M_DefaultInvalidLicenseMessage", resourceCulture);
            }
        }
        
        internal static string M_DesigntimeLimitDescription {
            get {
                return ResourceManager.GetString("M_DesigntimeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_DetailsHeader {
            get {
                return ResourceManager.GetString("M_DetailsHeader", resourceCulture);
            }
        }
        
        internal static string M_DomainLimitDescription {
            get {
                return ResourceManager.GetString("M_DomainLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_DynamicAssembly {
            get {
                return ResourceManager.GetString("M_DynamicAssembly", resourceCulture);
            }
        }
        
        internal static string M_Encoding {
            get {
                return ResourceManager.GetString("M_Encoding", resourceCulture);
            }
        }
        
        internal static string M_EntryAssembly {
            get {
                return ResourceManager.GetString("M_EntryAssembly", resourceCulture);
            }
        }
        
        internal static string M_ExceptionPrompt {
            get {
                return ResourceManager.GetString("M_ExceptionPrompt", resourceCulture);
            }
        }
        
        internal static string M_FailureReport {
            get {
                return ResourceManager.GetString("M_FailureReport", resourceCulture);
            }
        }
        
        internal static string M_FeatureFilterLimitDescription {
            get {
                return ResourceManager.GetString("M_FeatureFilterLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_FeatureLimitDescription {
            get {
                return ResourceManager.GetString("M_FeatureLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_Hour {
            get {
                return ResourceManager.GetString("M_Hour", resourceCulture);
            }
        }
        
        internal static string M_Hours {
            get {
                return ResourceManager.GetString("M_Hours", resourceCulture);
            }
        }
        
        internal static string M_HtmlBrandedLimitDescription {
            get {
                return ResourceManager.GetString("M_HtmlBrandedLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_IISAvailable {
            get {
                return ResourceManager.GetString("M_IISAvailable", resourceCulture);
            }
        }
        
        internal static string M_InvalidLimitDescription {
            get {
                return ResourceManager.GetString("M_InvalidLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_IPLimitDescription {
            get {
                return ResourceManager.GetString("M_IPLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_LicenseFailureDetails {
            get {
                return ResourceManager.GetString("M_LicenseFailureDetails", resourceCulture);
            }
        }
        
        internal static string M_LicenseServerLimitDescription {
            get {
                return ResourceManager.GetString("M_LicenseServerLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_MachineCode {
            get {
                return ResourceManager.GetString("M_MachineCode", resourceCulture);
            }
        }
        
        internal static string M_Minute {
            get {
                return ResourceManager.GetString("M_Minute", resourceCulture);
            }
        }
        
        internal static string M_Minutes {
            get {
                return ResourceManager.GetString("M_Minutes", resourceCulture);
            }
        }
        
        internal static string M_NA {
            get {
                return ResourceManager.GetString("M_NA", resourceCulture);
            }
        }
        
        internal static string M_NoLicenseEmail {
            get {
                return ResourceManager.GetString("M_NoLicenseEmail", resourceCulture);
            }
        }
        
        internal static string M_NoLicensePhone {
            get {
                return ResourceManager.GetString("M_NoLicensePhone", resourceCulture);
            }
        }
        
        internal static string M_NoLicenseReason {
            get {
                return ResourceManager.GetString("M_NoLicenseReason", resourceCulture);
            }
        }
        
        internal static string M_NoLicenseSummary {
            get {
                return ResourceManager.GetString("M_NoLicenseSummary", resourceCulture);
            }
        }
        
        internal static string M_NoLicenseWebsite {
            get {
                return ResourceManager.GetString("M_NoLicenseWebsite", resourceCulture);
            }
        }
        
        internal static string M_OnlineLimitDescription {
            get {
                return ResourceManager.GetString("M_OnlineLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_Or {
            get {
                return ResourceManager.GetString("M_Or", resourceCulture);
            }
        }
        
        internal static string M_OrLimitDescription {
            get {
                return ResourceManager.GetString("M_OrLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_OSLimitDescription {
            get {
                return ResourceManager.GetString("M_OSLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_OSVersion {
            get {
                return ResourceManager.GetString("M_OSVersion", resourceCulture);
            }
        }
        
        internal static string M_Platform {
            get {
                return ResourceManager.GetString("M_Platform", resourceCulture);
            }
        }
        
        internal static string M_ProcessBitness {
            get {
                return ResourceManager.GetString("M_ProcessBitness", resourceCulture);
            }
        }
        
        internal static string M_ProfileAny {
            get {
                return ResourceManager.GetString("M_ProfileAny", resourceCulture);
            }
        }
        
        internal static string M_ProfileDesktop {
            get {
                return ResourceManager.GetString("M_ProfileDesktop", resourceCulture);
            }
        }
        
        internal static string M_ProfileLaptop {
            get {
                return ResourceManager.GetString("M_ProfileLaptop", resourceCulture);
            }
        }
        
        internal static string M_ProfileNone {
            get {
                return ResourceManager.GetString("M_ProfileNone", resourceCulture);
            }
        }
        
        internal static string M_ProfilePhysical {
            get {
                return ResourceManager.GetString("M_ProfilePhysical", resourceCulture);
            }
        }
        
        internal static string M_ProfileVirtual {
            get {
                return ResourceManager.GetString("M_ProfileVirtual", resourceCulture);
            }
        }
        
        internal static string M_PublisherLimitDescription {
            get {
                return ResourceManager.GetString("M_PublisherLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_RegistrationLimitDescription {
            get {
                return ResourceManager.GetString("M_RegistrationLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_RemoteDesktopLimitDescription {
            get {
                return ResourceManager.GetString("M_RemoteDesktopLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_ResetLimitDescription {
            get {
                return ResourceManager.GetString("M_ResetLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_RestoredSecureStorage {
            get {
                return ResourceManager.GetString("M_RestoredSecureStorage", resourceCulture);
            }
        }
        
        internal static string M_RuntimeLimitDescription {
            get {
                return ResourceManager.GetString("M_RuntimeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_ScriptLimitDescription {
            get {
                return ResourceManager.GetString("M_ScriptLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_Second {
            get {
                return ResourceManager.GetString("M_Second", resourceCulture);
            }
        }
        
        internal static string M_Seconds {
            get {
                return ResourceManager.GetString("M_Seconds", resourceCulture);
            }
        }
        
        internal static string M_ServiceLimitDescription {
            get {
                return ResourceManager.GetString("M_ServiceLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_SessionsLimitDescription {
            get {
                return ResourceManager.GetString("M_SessionsLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_SplashLimitDescription {
            get {
                return ResourceManager.GetString("M_SplashLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_StackTrace {
            get {
                return ResourceManager.GetString("M_StackTrace", resourceCulture);
            }
        }
        
        internal static string M_StateLimitDescription {
            get {
                return ResourceManager.GetString("M_StateLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_StateSkipped {
            get {
                return ResourceManager.GetString("M_StateSkipped", resourceCulture);
            }
        }
        
        internal static string M_SuggestionCache {
            get {
                return ResourceManager.GetString("M_SuggestionCache", resourceCulture);
            }
        }
        
        internal static string M_SystemInfo {
            get {
                return ResourceManager.GetString("M_SystemInfo", resourceCulture);
            }
        }
        
        internal static string M_TheManufacturer {
            get {
                return ResourceManager.GetString("M_TheManufacturer", resourceCulture);
            }
        }
        
        internal static string M_TimeLimitDescription {
            get {
                return ResourceManager.GetString("M_TimeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_TimeRemaining {
            get {
                return ResourceManager.GetString("M_TimeRemaining", resourceCulture);
            }
        }
        
        internal static string M_TimeServerLimitDescription {
            get {
                return ResourceManager.GetString("M_TimeServerLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_Timestamp {
            get {
                return ResourceManager.GetString("M_Timestamp", resourceCulture);
            }
        }
        
        internal static string M_TrialLimitDescription {
            get {
                return ResourceManager.GetString("M_TrialLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_TypeLimitDescription {
            get {
                return ResourceManager.GetString("M_TypeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_UpgradeLimitDescription {
            get {
                return ResourceManager.GetString("M_UpgradeLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_UseLimitDescription {
            get {
                return ResourceManager.GetString("M_UseLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_UsesRemaining {
            get {
                return ResourceManager.GetString("M_UsesRemaining", resourceCulture);
            }
        }
        
        internal static string M_UsingDeveloperMode {
            get {
                return ResourceManager.GetString("M_UsingDeveloperMode", resourceCulture);
            }
        }
        
        internal static string M_VersionLimitDescription {
            get {
                return ResourceManager.GetString("M_VersionLimitDescription", resourceCulture);
            }
        }
        
        internal static string M_VirtualMachine {
            get {
                return ResourceManager.GetString("M_VirtualMachine", resourceCulture);
            }
        }
        
        internal static string M_VirtualMachineLimitDescription {
            get {
                return ResourceManager.GetString("M_VirtualMachineLimitDescription", resourceCulture);
            }
        }
        
        internal static string UI_Abort {
            get {
                return ResourceManager.GetString("UI_Abort", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationEmail {
            get {
                return ResourceManager.GetString("UI_AboutActivationEmail", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationEmailOnline {
            get {
                return ResourceManager.GetString("UI_AboutActivationEmailOnline", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationHardware {
            get {
                return ResourceManager.GetString("UI_AboutActivationHardware", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationHardwareMajor {
            get {
                return ResourceManager.GetString("UI_AboutActivationHardwareMajor", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationImmediately {
            get {
                return ResourceManager.GetString("UI_AboutActivationImmediately", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationOnline {
            get {
                return ResourceManager.GetString("UI_AboutActivationOnline", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationPrivacy {
            get {
                return ResourceManager.GetString("UI_AboutActivationPrivacy", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationReinstall {
            get {
                return ResourceManager.GetString("UI_AboutActivationReinstall", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationRequiredSummary {
            get {
                return ResourceManager.GetString("UI_AboutActivationRequiredSummary", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationRequiredTitle {
            get {
                return ResourceManager.GetString("UI_AboutActivationRequiredTitle", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationSummary {
            get {
                return ResourceManager.GetString("UI_AboutActivationSummary", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationTelephone {
            get {
                return ResourceManager.GetString("UI_AboutActivationTelephone", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationTelephoneEmail {
            get {
                return ResourceManager.GetString("UI_AboutActivationTelephoneEmail", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationTelephoneEmailOnline {
            get {
                return ResourceManager.GetString("UI_AboutActivationTelephoneEmailOnline", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationTelephoneOnline {
            get {
                return ResourceManager.GetString("UI_AboutActivationTelephoneOnline", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationTitle {
            get {
                return ResourceManager.GetString("UI_AboutActivationTitle", resourceCulture);
            }
        }
        
        internal static string UI_AboutActivationToActivate {
            get {
                return ResourceManager.GetString("UI_AboutActivationToActivate", resourceCulture);
            }
        }
        
        internal static string UI_Activate {
            get {
                return ResourceManager.GetString("UI_Activate", resourceCulture);
            }
        }
        
        internal static string UI_ActivateAutoOnline {
            get {
                return ResourceManager.GetString("UI_ActivateAutoOnline", resourceCulture);
            }
        }
        
        internal static string UI_ActivateLater {
            get {
                return ResourceManager.GetString("UI_ActivateLater", resourceCulture);
            }
        }
        
        internal static string UI_ActivateManually {
            get {
                return ResourceManager.GetString("UI_ActivateManually", resourceCulture);
            }
        }
        
        internal static string UI_ActivateManuallyNotice {
            get {
                return ResourceManager.GetString("UI_ActivateManuallyNotice", resourceCulture);
            }
        }
        
        internal static string UI_ActivateManuallyTitle {
            get {
                return ResourceManager.GetString("UI_ActivateManuallyTitle", resourceCulture);
            }
        }
        
        internal static string UI_ActivateOnline {
            get {
                return ResourceManager.GetString("UI_ActivateOnline", resourceCulture);
            }
        }
        
        internal static string UI_ActivateOnlineTitle {
            get {
                return ResourceManager.GetString("UI_ActivateOnlineTitle", resourceCulture);
            }
        }
        
        internal static string UI_ActivateTitle {
            get {
                return ResourceManager.GetString("UI_ActivateTitle", resourceCulture);
            }
        }
        
        internal static string UI_ActivatingOnlineNotice {
            get {
                return ResourceManager.GetString("UI_ActivatingOnlineNotice", resourceCulture);
            }
        }
        
        internal static string UI_ActivationCode {
            get {
                return ResourceManager.GetString("UI_ActivationCode", resourceCulture);
            }
        }
        
        internal static string UI_ActivationNicknameNote {
            get {
                return ResourceManager.GetString("UI_ActivationNicknameNote", resourceCulture);
            }
        }
        
        internal static string UI_ActivationNotice {
            get {
                return ResourceManager.GetString("UI_ActivationNotice", resourceCulture);
            }
        }
        
        internal static string UI_ActivationOnlineErrors {
            get {
                return ResourceManager.GetString("UI_ActivationOnlineErrors", resourceCulture);
            }
        }
        
        internal static string UI_ActivationSuccess {
            get {
                return ResourceManager.GetString("UI_ActivationSuccess", resourceCulture);
            }
        }
        
        internal static string UI_Admin2000Notice11 {
            get {
                return ResourceManager.GetString("UI_Admin2000Notice11", resourceCulture);
            }
        }
        
        internal static string UI_AdminFormTitle {
            get {
                return ResourceManager.GetString("UI_AdminFormTitle", resourceCulture);
            }
        }
        
        internal static string UI_AdminRequiredNotice {
            get {
                return ResourceManager.GetString("UI_AdminRequiredNotice", resourceCulture);
            }
        }
        
        internal static string UI_AdminVistaNotice {
            get {
                return ResourceManager.GetString("UI_AdminVistaNotice", resourceCulture);
            }
        }
        
        internal static string UI_AdminVistaNotice11 {
            get {
                return ResourceManager.GetString("UI_AdminVistaNotice11", resourceCulture);
            }
        }
        
        internal static string UI_AssembliesTab {
            get {
                return ResourceManager.GetString("UI_AssembliesTab", resourceCulture);
            }
        }
        
        internal static string UI_Authorize {
            get {
                return ResourceManager.GetString("UI_Authorize", resourceCulture);
            }
        }
        
        internal static string UI_BuyNow {
            get {
                return ResourceManager.GetString("UI_BuyNow", resourceCulture);
            }
        }
        
        internal static string UI_Cancel {
            get {
                return ResourceManager.GetString("UI_Cancel", resourceCulture);
            }
        }
        
        internal static string UI_Close {
            get {
                return ResourceManager.GetString("UI_Close", resourceCulture);
            }
        }
        
        internal static string UI_Continue {
            get {
                return ResourceManager.GetString("UI_Continue", resourceCulture);
            }
        }
        
        internal static string UI_CopyDetails {
            get {
                return ResourceManager.GetString("UI_CopyDetails", resourceCulture);
            }
        }
        
        internal static string UI_CopyDetailsToClipboard {
            get {
                return ResourceManager.GetString("UI_CopyDetailsToClipboard", resourceCulture);
            }
        }
        
        internal static string UI_CopyrightWarning {
            get {
                return ResourceManager.GetString("UI_CopyrightWarning", resourceCulture);
            }
        }
        
        internal static string UI_CopyToClipboard {
            get {
                return ResourceManager.GetString("UI_CopyToClipboard", resourceCulture);
            }
        }
        
        internal static string UI_CopyToEmail {
            get {
                return ResourceManager.GetString("UI_CopyToEmail", resourceCulture);
            }
        }
        
        internal static string UI_CouldNotAuthorizeLicense {
            get {
                return ResourceManager.GetString("UI_CouldNotAuthorizeLicense", resourceCulture);
            }
        }
        
        internal static string UI_Credentials {
            get {
                return ResourceManager.GetString("UI_Credentials", resourceCulture);
            }
        }
        
        internal static string UI_Deactivate {
            get {
                return ResourceManager.GetString("UI_Deactivate", resourceCulture);
            }
        }
        
        internal static string UI_DeactivateTitle {
            get {
                return ResourceManager.GetString("UI_DeactivateTitle", resourceCulture);
            }
        }
        
        internal static string UI_DeactivatingNotice {
            get {
                return ResourceManager.GetString("UI_DeactivatingNotice", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationCompleteNotice {
            get {
                return ResourceManager.GetString("UI_DeactivationCompleteNotice", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationConfirmation {
            get {
                return ResourceManager.GetString("UI_DeactivationConfirmation", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationFailedNotice {
            get {
                return ResourceManager.GetString("UI_DeactivationFailedNotice", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationMachineWarning {
            get {
                return ResourceManager.GetString("UI_DeactivationMachineWarning", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationNotice {
            get {
                return ResourceManager.GetString("UI_DeactivationNotice", resourceCulture);
            }
        }
        
        internal static string UI_DeactivationServerNotice {
            get {
                return ResourceManager.GetString("UI_DeactivationServerNotice", resourceCulture);
            }
        }
        
        internal static string UI_Details {
            get {
                return ResourceManager.GetString("UI_Details", resourceCulture);
            }
        }
        
        internal static string UI_DetailsCaption {
            get {
                return ResourceManager.GetString("UI_DetailsCaption", resourceCulture);
            }
        }
        
        internal static string UI_DetailsCopied {
            get {
                return ResourceManager.GetString("UI_DetailsCopied", resourceCulture);
            }
        }
        
        internal static string UI_DetailsCopiedTitle {
            get {
                return ResourceManager.GetString("UI_DetailsCopiedTitle", resourceCulture);
            }
        }
        
        internal static string UI_DetailsReport {
            get {
                return ResourceManager.GetString("UI_DetailsReport", resourceCulture);
            }
        }
        
        internal static string UI_DetailsTab {
            get {
                return ResourceManager.GetString("UI_DetailsTab", resourceCulture);
            }
        }
        
        internal static string UI_DontRegister {
            get {
                return ResourceManager.GetString("UI_DontRegister", resourceCulture);
            }
        }
        
        internal static string UI_EmailSupport {
            get {
                return ResourceManager.GetString("UI_EmailSupport", resourceCulture);
            }
        }
        
        internal static string UI_EnterExtensionCode {
            get {
                return ResourceManager.GetString("UI_EnterExtensionCode", resourceCulture);
            }
        }
        
        internal static string UI_EnterNewSerialActivation {
            get {
                return ResourceManager.GetString("UI_EnterNewSerialActivation", resourceCulture);
            }
        }
        
        internal static string UI_ErrorCaption {
            get {
                return ResourceManager.GetString("UI_ErrorCaption", resourceCulture);
            }
        }
        
        internal static string UI_ErrorReport {
            get {
                return ResourceManager.GetString("UI_ErrorReport", resourceCulture);
            }
        }
        
        internal static string UI_ErrorsConnectingToServer {
            get {
                return ResourceManager.GetString("UI_ErrorsConnectingToServer", resourceCulture);
            }
        }
        
        internal static string UI_Extend {
            get {
                return ResourceManager.GetString("UI_Extend", resourceCulture);
            }
        }
        
        internal static string UI_ExtendingOnlineNotice {
            get {
                return ResourceManager.GetString("UI_ExtendingOnlineNotice", resourceCulture);
            }
        }
        
        internal static string UI_ExtendLabel {
            get {
                return ResourceManager.GetString("UI_ExtendLabel", resourceCulture);
            }
        }
        
        internal static string UI_ExtendOnline {
            get {
                return ResourceManager.GetString("UI_ExtendOnline", resourceCulture);
            }
        }
        
        internal static string UI_ExtendTitle {
            get {
                return ResourceManager.GetString("UI_ExtendTitle", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionExpired {
            get {
                return ResourceManager.GetString("UI_ExtensionExpired", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionOnlineErrors {
            get {
                return ResourceManager.GetString("UI_ExtensionOnlineErrors", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionPrompt {
            get {
                return ResourceManager.GetString("UI_ExtensionPrompt", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionPromptCodeOnly {
            get {
                return ResourceManager.GetString("UI_ExtensionPromptCodeOnly", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionPromptOnlineOnly {
            get {
                return ResourceManager.GetString("UI_ExtensionPromptOnlineOnly", resourceCulture);
            }
        }
        
        internal static string UI_ExtensionSuccess {
            get {
                return ResourceManager.GetString("UI_ExtensionSuccess", resourceCulture);
            }
        }
        
        internal static string UI_FieldRequired {
            get {
                return ResourceManager.GetString("UI_FieldRequired", resourceCulture);
            }
        }
        
        internal static string UI_FieldRequiredNotice {
            get {
                return ResourceManager.GetString("UI_FieldRequiredNotice", resourceCulture);
            }
        }
        
        internal static string UI_GenerateDetailedEmailReport {
            get {
                return ResourceManager.GetString("UI_GenerateDetailedEmailReport", resourceCulture);
            }
        }
        
        internal static string UI_GoBack {
            get {
                return ResourceManager.GetString("UI_GoBack", resourceCulture);
            }
        }
        
        internal static string UI_Ignore {
            get {
                return ResourceManager.GetString("UI_Ignore", resourceCulture);
            }
        }
        
        internal static string UI_InvalidCredentials {
            get {
                return ResourceManager.GetString("UI_InvalidCredentials", resourceCulture);
            }
        }
        
        internal static string UI_InvalidExtensionCode {
            get {
                return ResourceManager.GetString("UI_InvalidExtensionCode", resourceCulture);
            }
        }
        
        internal static string UI_InvalidExtensionCodeTitle {
            get {
                return ResourceManager.GetString("UI_InvalidExtensionCodeTitle", resourceCulture);
            }
        }
        
        internal static string UI_LicenseAgreement {
            get {
                return ResourceManager.GetString("UI_LicenseAgreement", resourceCulture);
            }
        }
        
        internal static string UI_LicenseFileExists {
            get {
                return ResourceManager.GetString("UI_LicenseFileExists", resourceCulture);
            }
        }
        
        internal static string UI_LicenseFiles {
            get {
                return ResourceManager.GetString("UI_LicenseFiles", resourceCulture);
            }
        }
        
        internal static string UI_LicenseNotFoundSubTitle {
            get {
                return ResourceManager.GetString("UI_LicenseNotFoundSubTitle", resourceCulture);
            }
        }
        
        internal static string UI_LicenseNotFoundTitle {
            get {
                return ResourceManager.GetString("UI_LicenseNotFoundTitle", resourceCulture);
            }
        }
        
        internal static string UI_LimitCode {
            get {
                return ResourceManager.GetString("UI_LimitCode", resourceCulture);
            }
        }
        
        internal static string UI_MachineCode {
            get {
                return ResourceManager.GetString("UI_MachineCode", resourceCulture);
            }
        }
        
        internal static string UI_MachineNickname {
            get {
                return ResourceManager.GetString("UI_MachineNickname", resourceCulture);
            }
        }
        
        internal static string UI_MachineProfile {
            get {
                return ResourceManager.GetString("UI_MachineProfile", resourceCulture);
            }
        }
        
        internal static string UI_MessageBoxExceptionMessage {
            get {
                return ResourceManager.GetString("UI_MessageBoxExceptionMessage", resourceCulture);
            }
        }
        
        internal static string UI_MissingExtensionCode {
            get {
                return ResourceManager.GetString("UI_MissingExtensionCode", resourceCulture);
            }
        }
        
        internal static string UI_MoreInfo {
            get {
                return ResourceManager.GetString("UI_MoreInfo", resourceCulture);
            }
        }
        
        internal static string UI_Name {
            get {
                return ResourceManager.GetString("UI_Name", resourceCulture);
            }
        }
        
        internal static string UI_NextSteps {
            get {
                return ResourceManager.GetString("UI_NextSteps", resourceCulture);
            }
        }
        
        internal static string UI_No {
            get {
                return ResourceManager.GetString("UI_No", resourceCulture);
            }
        }
        
        internal static string UI_OK {
            get {
                return ResourceManager.GetString("UI_OK", resourceCulture);
            }
        }
        
        internal static string UI_OpenActivationLink {
            get {
                return ResourceManager.GetString("UI_OpenActivationLink", resourceCulture);
            }
        }
        
        internal static string UI_Organization {
            get {
                return ResourceManager.GetString("UI_Organization", resourceCulture);
            }
        }
        
        internal static string UI_Password {
            get {
                return ResourceManager.GetString("UI_Password", resourceCulture);
            }
        }
        
        internal static string UI_PleaseEnterValidCredentials {
            get {
                return ResourceManager.GetString("UI_PleaseEnterValidCredentials", resourceCulture);
            }
        }
        
        internal static string UI_PossibleErrorsDeactivation {
            get {
                return ResourceManager.GetString("UI_PossibleErrorsDeactivation", resourceCulture);
            }
        }
        
        internal static string UI_PreviousSerialNumber {
            get {
                return ResourceManager.GetString("UI_PreviousSerialNumber", resourceCulture);
            }
        }
        
        internal static string UI_PrivacyPolicy {
            get {
                return ResourceManager.GetString("UI_PrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string UI_ProblemContectingToServerProxy {
            get {
                return ResourceManager.GetString("UI_ProblemContectingToServerProxy", resourceCulture);
            }
        }
        
        internal static string UI_ProxyFormTitle {
            get {
                return ResourceManager.GetString("UI_ProxyFormTitle", resourceCulture);
            }
        }
        
        internal static string UI_ProxyHelpNote {
            get {
                return ResourceManager.GetString("UI_ProxyHelpNote", resourceCulture);
            }
        }
        
        internal static string UI_ProxyNotice {
            get {
                return ResourceManager.GetString("UI_ProxyNotice", resourceCulture);
            }
        }
        
        internal static string UI_ProxyServerAddress {
            get {
                return ResourceManager.GetString("UI_ProxyServerAddress", resourceCulture);
            }
        }
        
        internal static string UI_ReactivationNotice {
            get {
                return ResourceManager.GetString("UI_ReactivationNotice", resourceCulture);
            }
        }
        
        internal static string UI_Register {
            get {
                return ResourceManager.GetString("UI_Register", resourceCulture);
            }
        }
        
        internal static string UI_RegisteringOnlineNotice {
            get {
                return ResourceManager.GetString("UI_RegisteringOnlineNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegisterLater {
            get {
                return ResourceManager.GetString("UI_RegisterLater", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationMandatoryNotice {
            get {
                return ResourceManager.GetString("UI_RegistrationMandatoryNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationNotice {
            get {
                return ResourceManager.GetString("UI_RegistrationNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationOnlineErrors {
            get {
                return ResourceManager.GetString("UI_RegistrationOnlineErrors", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationOrTrialNotice {
            get {
                return ResourceManager.GetString("UI_RegistrationOrTrialNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationServerNotice {
            get {
                return ResourceManager.GetString("UI_RegistrationServerNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationServerRequiredNotice {
            get {
                return ResourceManager.GetString("UI_RegistrationServerRequiredNotice", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationSuccess {
            get {
                return ResourceManager.GetString("UI_RegistrationSuccess", resourceCulture);
            }
        }
        
        internal static string UI_RegistrationTitle {
            get {
                return ResourceManager.GetString("UI_RegistrationTitle", resourceCulture);
            }
        }
        
        internal static string UI_Renew {
            get {
                return ResourceManager.GetString("UI_Renew", resourceCulture);
            }
        }
        
        internal static string UI_RenewalOnlineErrors {
            get {
                return ResourceManager.GetString("UI_RenewalOnlineErrors", resourceCulture);
            }
        }
        
        internal static string UI_RenewingOnlineNotice {
            get {
                return ResourceManager.GetString("UI_RenewingOnlineNotice", resourceCulture);
            }
        }
        
        internal static string UI_RenewLabel {
            get {
                return ResourceManager.GetString("UI_RenewLabel", resourceCulture);
            }
        }
        
        internal static string UI_RenewOnline {
            get {
                return ResourceManager.GetString("UI_RenewOnline", resourceCulture);
            }
        }
        
        internal static string UI_Retry {
            get {
                return ResourceManager.GetString("UI_Retry", resourceCulture);
            }
        }
        
        internal static string UI_SelectActivationProfile {
            get {
                return ResourceManager.GetString("UI_SelectActivationProfile", resourceCulture);
            }
        }
        
        internal static string UI_SelectLicenseFile {
            get {
                return ResourceManager.GetString("UI_SelectLicenseFile", resourceCulture);
            }
        }
        
        internal static string UI_SerialNumber {
            get {
                return ResourceManager.GetString("UI_SerialNumber", resourceCulture);
            }
        }
        
        internal static string UI_ShowDetails {
            get {
                return ResourceManager.GetString("UI_ShowDetails", resourceCulture);
            }
        }
        
        internal static string UI_Stop {
            get {
                return ResourceManager.GetString("UI_Stop", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionExpired {
            get {
                return ResourceManager.GetString("UI_SubscriptionExpired", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionPrompt {
            get {
                return ResourceManager.GetString("UI_SubscriptionPrompt", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionPromptCodeOnly {
            get {
                return ResourceManager.GetString("UI_SubscriptionPromptCodeOnly", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionPromptOnlineOnly {
            get {
                return ResourceManager.GetString("UI_SubscriptionPromptOnlineOnly", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionPurchase {
            get {
                return ResourceManager.GetString("UI_SubscriptionPurchase", resourceCulture);
            }
        }
        
        internal static string UI_SubscriptionTitle {
            get {
                return ResourceManager.GetString("UI_SubscriptionTitle", resourceCulture);
            }
        }
        
        internal static string UI_SystemInfoTab {
            get {
                return ResourceManager.GetString("UI_SystemInfoTab", resourceCulture);
            }
        }
        
        internal static string UI_TellMeMoreActivation {
            get {
                return ResourceManager.GetString("UI_TellMeMoreActivation", resourceCulture);
            }
        }
        
        internal static string UI_Try {
            get {
                return ResourceManager.GetString("UI_Try", resourceCulture);
            }
        }
        
        internal static string UI_UpgradeNotice {
            get {
                return ResourceManager.GetString("UI_UpgradeNotice", resourceCulture);
            }
        }
        
        internal static string UI_UpgradeTitle {
            get {
                return ResourceManager.GetString("UI_UpgradeTitle", resourceCulture);
            }
        }
        
        internal static string UI_UserIsNotAdmin {
            get {
                return ResourceManager.GetString("UI_UserIsNotAdmin", resourceCulture);
            }
        }
        
        internal static string UI_Username {
            get {
                return ResourceManager.GetString("UI_Username", resourceCulture);
            }
        }
        
        internal static string UI_ValidationNoticeTitle {
            get {
                return ResourceManager.GetString("UI_ValidationNoticeTitle", resourceCulture);
            }
        }
        
        internal static string UI_Version {
            get {
                return ResourceManager.GetString("UI_Version", resourceCulture);
            }
        }
        
        internal static string UI_VisitSupportWebsite {
            get {
                return ResourceManager.GetString("UI_VisitSupportWebsite", resourceCulture);
            }
        }
        
        internal static string UI_WebActivationHeaderNotice {
            get {
                return ResourceManager.GetString("UI_WebActivationHeaderNotice", resourceCulture);
            }
        }
        
        internal static string UI_Yes {
            get {
                return ResourceManager.GetString("UI_Yes", resourceCulture);
            }
        }
    }
}
