namespace QuareTix.GeoTSol.UpdateService
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseValidationCode", Namespace="http://schemas.datacontract.org/2004/07/LicenseManagement.Server")]
    public enum LicenseValidationCode : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseIsLocked = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeVersionIsNotValid = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContractIsNotValid = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseNotFound = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseHardwareChanged = 14,
    }
}
