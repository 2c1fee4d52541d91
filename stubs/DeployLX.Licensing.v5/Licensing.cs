// Stand-in for DeployLX Licensing v5 (not to be had). It grants nothing: it reads no licence file,
// accepts no key, grants no trial and activates nothing; every validation ends in NoLicenseException.
// Only the members GeoTSol calls exist. No panel is ever hosted by it.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DeployLX.Licensing.v5
{
    public class SecureLicenseException : Exception
    {
        public SecureLicenseException(string message) : base(message) { }
    }

    public class NoLicenseException : SecureLicenseException
    {
        public NoLicenseException(string message) : base(message) { }
    }

    public class LicenseValidationRequestInfo
    {
        public bool DontShowForms { get; set; }
    }

    public static class SecureLicenseManager
    {
        public static SecureLicense Validate(object instance, Type type, LicenseValidationRequestInfo info)
        {
            throw new NoLicenseException("No valid license found for " + type);
        }

        public static SecureLicense ShowForm(Limit limit, object instance, Type type, LicenseValidationRequestInfo info)
        {
            throw new NoLicenseException("No valid license found for " + type);
        }

        public static bool Deactivate(SecureLicense license, object instance, Type type, LicenseValidationRequestInfo info)
        {
            return false;
        }
    }

    public class SecureLicense
    {
        internal SecureLicense() { }

        public bool IsTrial { get { return true; } }
        public string SerialNumber { get { return string.Empty; } }
        public string Username { get { return string.Empty; } }
        public string Organization { get { return string.Empty; } }
        public string Type { get { return string.Empty; } }
        public LimitCollection Limits { get; } = new LimitCollection();
        public LicenseFile LicenseFile { get; } = new LicenseFile();

        public SecureLicense ShowRegistrationForm(object instance, Type type, LicenseValidationRequestInfo info)
        {
            throw new NoLicenseException("No valid license found for " + type);
        }
    }

    public class LicenseFile
    {
        internal LicenseFile() { }
        public LicenseResourceCollection Resources { get; } = new LicenseResourceCollection();
    }

    public class LicenseResourceCollection
    {
        internal LicenseResourceCollection() { }
        /// <summary>
        /// Gives null for every name in this stub, whereas the library returns the bytes of the
        /// named resource stored in the licence file.
        /// </summary>
        public byte[] GetBinary(string name) { return null; }
    }

    public class LimitCollection
    {
        internal LimitCollection() { }
        public Limit FindLimitByOrdinal(int ordinal) { return null; }
        public Limit FindLimitByType(Type type, bool searchChildren) { return null; }
    }

    public abstract class Limit
    {
        internal Limit() { }
        public SecureLicense License { get; internal set; }
    }

    public class ActivationLimit : Limit
    {
        internal ActivationLimit() { }
        public bool HasActivated { get { return false; } }
    }

    public class TrialLimit : Limit { internal TrialLimit() { } }

    public class RegistrationLimit : Limit { internal RegistrationLimit() { } }

    public class TimeLimit : Limit
    {
        internal TimeLimit() { }
        public TimeMonitor GetTimeMonitor() { return new TimeMonitor(); }
    }

    public class TimeMonitor
    {
        internal TimeMonitor() { }
        /// <summary>
        /// Fixed at zero in this stub, whereas the library reports the time left before the time
        /// limit runs out.
        /// </summary>
        public TimeSpan TimeRemaining { get { return TimeSpan.Zero; } }
    }

    public class MachineProfile
    {
        private MachineProfile() { }

        public static MachineProfile GetDefaultProfile() { return new MachineProfile(); }

        /// <summary>Hex SHA-256 of the machine name; it identifies the machine and unlocks nothing.</summary>
        public string GetComparableHash(bool includeVolatile, object context)
        {
            using (var sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
