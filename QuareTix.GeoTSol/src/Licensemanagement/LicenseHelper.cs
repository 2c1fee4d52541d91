/*
 * Keeps the current DeployLX license in one field and replaces it through Halte after each
 * validation, activation, deactivation or re-registration. Check validates and stores the result,
 * or stores null on failure. GetLicenseInfo and Activate run Check first and then work on the
 * stored license. The silent flag passes into the request info, where it suppresses DeployLX
 * forms.
 */
using System;
using DeployLX.Licensing.v5;

namespace QuareTix.GeoTSol.Licensemanagement
{
    /// <summary>
    /// Die Lizenz des Programms (Preferences.License). Prüft, aktiviert und deaktiviert die Lizenz
    /// über DeployLX; ohne gültige Lizenz ist Check false und jede Testversions-Kennzeichnung bleibt.
    /// </summary>
    public class LicenseHelper
    {
        /// <summary>
        /// Null means no license passed validation; IsTrial then reports true and SerialNumber
        /// returns an empty string.
        /// </summary>
        private SecureLicense _license;

        /// <summary>
        /// Wird ausgelöst, wenn die gehaltene Lizenz wechselt (keine → eine, eine → keine oder eine andere).
        /// </summary>
        public event EventHandler LicenseWasUpdated;

        public bool IsTrial
        {
            get { return _license == null || _license.IsTrial; }
        }

        public string SerialNumber
        {
            get { return _license == null ? string.Empty : _license.SerialNumber; }
        }

        /// <summary>
        /// Prüft die Lizenz; silent unterdrückt die Formulare von DeployLX.
        /// </summary>
        public bool Check(bool silent)
        {
            try
            {
                // Validate's result is stored through Halte, which raises LicenseWasUpdated on a
                // change.
                Halte(SecureLicenseManager.Validate(this, typeof(LicenseHelper), Info(silent)));
                return true;
            }
            catch (SecureLicenseException)
            {
                // A failed check drops any license held before.
                Halte(null);
                return false;
            }
        }

        public LicenseInfos GetLicenseInfo()
        {
            // Runs a silent re-check first, so the infos reflect the license as it validates now.
            Check(true);
            var infos = new LicenseInfos
            {
                Name = string.Empty, Organization = string.Empty, SerialNumber = string.Empty, LicenseName = string.Empty,
                ValidToText = string.Empty, IsTrail = IsTrial, IsActivated = false
            };
            if (_license != null)
            {
                infos.Name = _license.Username;
                infos.Organization = _license.Organization;
                infos.SerialNumber = _license.SerialNumber;
                infos.LicenseName = _license.Type;
                var zeit = _license.Limits.FindLimitByType(typeof(TimeLimit), true) as TimeLimit;
                if (zeit != null)
                {
                    // The valid-to date is now plus the time remaining on the time limit,
                    // formatted as day.month.year without leading zeros.
                    infos.ValidToText = DateTime.Now.Add(zeit.GetTimeMonitor().TimeRemaining).ToString("d.M.yyyy");
                }
                var aktivierung = _license.Limits.FindLimitByType(typeof(ActivationLimit), true) as ActivationLimit;
                infos.IsActivated = aktivierung != null && aktivierung.HasActivated;
            }
            // Set after the branch, so it reads False when no license is held.
            infos.IsActivatedText = infos.IsActivated.ToString();
            return infos;
        }

        public bool Activate(bool silent)
        {
            if (!Check(silent))
            {
                return false;
            }
            // After a successful Check, a license with no activation limit or an already activated
            // one counts as success without showing a form.
            var limit = _license.Limits.FindLimitByType(typeof(ActivationLimit), true) as ActivationLimit;
            if (limit == null || limit.HasActivated)
            {
                return true;
            }
            try
            {
                // The license returned by the activation form becomes the held one.
                Halte(SecureLicenseManager.ShowForm(limit, this, typeof(LicenseHelper), Info(silent)));
                return true;
            }
            catch (SecureLicenseException)
            {
                return false;
            }
        }

        public bool Deactivate()
        {
            if (_license == null)
            {
                return false;
            }
            try
            {
                // When Deactivate returns false, the current license stays held.
                if (!SecureLicenseManager.Deactivate(_license, this, typeof(LicenseHelper), Info(false)))
                {
                    return false;
                }
                Halte(null);
                return true;
            }
            catch (SecureLicenseException)
            {
                return false;
            }
        }

        public bool ReShowRegistrationForm()
        {
            if (_license == null)
            {
                return false;
            }
            try
            {
                var neu = _license.ShowRegistrationForm(this, typeof(LicenseHelper), Info(false));
                // Null means the form produced no new license, and the old one stays.
                if (neu == null)
                {
                    return false;
                }
                Halte(neu);
                return true;
            }
            catch (SecureLicenseException)
            {
                return false;
            }
        }

        private static LicenseValidationRequestInfo Info(bool silent)
        {
            return new LicenseValidationRequestInfo { DontShowForms = silent };
        }

        /// <summary>
        /// Hält die Lizenz; das Ereignis kommt nur bei einem Wechsel, da dessen Empfänger
        /// (AboutBoxPresenter) wieder GetLicenseInfo und damit Check aufruft.
        /// </summary>
        private void Halte(SecureLicense license)
        {
            // A change means exactly one of old and new is null, or both exist with different
            // serial numbers; e.g. null to null, or the same serial again, raises nothing.
            bool gewechselt = (_license == null) != (license == null) || (license != null && license.SerialNumber != _license.SerialNumber);
            _license = license;
            if (gewechselt && LicenseWasUpdated != null)
            {
                LicenseWasUpdated(this, EventArgs.Empty);
            }
        }
    }
}
