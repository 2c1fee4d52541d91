/*
 * Maps each license-server validation code to a localized message taken from the resources. The
 * static constructor fills the dictionary once, before the class is first used, so the strings
 * come from the UI culture in effect at that moment. Seven codes are mapped, and indexing with any
 * other code throws KeyNotFoundException.
 */
using System.Collections.Generic;
using QuareTix.GeoTSol.UpdateService;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol.Licensemanagement
{
    public static class LicenseMessages
    {
        public static IDictionary<LicenseValidationCode, string> LicenseMessageMap;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static LicenseMessages()
        {
            LicenseMessageMap = new Dictionary<LicenseValidationCode, string>()
            {
                   {LicenseValidationCode.Success,              Properties.Resources.RS_LicenseServerMsg_Success},
                   {LicenseValidationCode.Undefined,            Properties.Resources.RS_LicenseServerMsg_Undefined},
                   {LicenseValidationCode.LicenseIsLocked,      Properties.Resources.RS_LicenseServerMsg_LicenseIsLocked},
                   {LicenseValidationCode.LicenseNotFound,      Properties.Resources.RS_LicenseServerMsg_LicenseNotFound},
                   {LicenseValidationCode.TimeVersionIsNotValid, Properties.Resources.RS_LicenseServerMsg_TimeVersionIsNotValid},
                   {LicenseValidationCode.ContractIsNotValid, Properties.Resources.RS_LicenseServerMsg_ContractIsNotValid},
                   {LicenseValidationCode.LicenseHardwareChanged, Properties.Resources.RS_LicenseServerMsg_LicenseHardwareChanged}
            };
        }
    }
}
