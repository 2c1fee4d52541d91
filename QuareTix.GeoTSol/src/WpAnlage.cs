/*
 * Holds the settings of a heat pump plant and checks them with FluentValidation rules. WpAnlage
 * stores absolute temperatures as Celsius plus 273.15, takes its starting values from
 * SetDefaultValues and can be duplicated with Copy. WpAnlageValidator sets up the range and
 * ordering rules in its constructor. Callers assign Candidate, then call either Check, which
 * passes a shared message list for five properties, or one of the single-property Check methods,
 * which return a bool and pass no message list.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FluentValidation;
using QuareTix.Common.UnitConversion;
using FluentValidation.Validators;
namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Stellt die Eigenschaften einer WP-Anlage dar.
    /// </summary>
    public class WpAnlage : IModelCopyable<WpAnlage>
    {
        private WpBetriebsweise m_Betriebsweise;
        /// <summary>
        /// Gibt die Betriebsweise der WP Anlage an.
        /// </summary>
        public WpBetriebsweise Betriebsweise
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Betriebsweise; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Betriebsweise = value; }
        }

        private bool m_ZusatzheizungAusUeber;
        /// <summary>
        /// Gibt an, ob die Zusatzheizung bei Überschreiten einer bestimmten Temperatur ausgeschaltet wird.
        /// </summary>
        public bool ZusatzheizungAusUeber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ZusatzheizungAusUeber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ZusatzheizungAusUeber = value; }
        }

        private bool m_WpAusUnter;
        /// <summary>
        /// Gibt an, ob die Wärmepumpe bei Unterschreiten einer bestimmten Temperatur ausgeschaltet wird.
        /// </summary>
        public bool WpAusUnter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_WpAusUnter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_WpAusUnter = value; }
        }

        /// <summary>
        /// Like the other absolute temperatures it is stored as Celsius plus 273.15; the validator
        /// checks its range only while ZusatzheizungAusUeber is true.
        /// </summary>
        private double m_TempZusatzheizungAusUeber;
        /// <summary>
        /// Gibt an, bei welcher Temperatur die Zusatzheizung ausgeschaltet wird.
        /// </summary>
        public double TempZusatzheizungAusUeber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TempZusatzheizungAusUeber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TempZusatzheizungAusUeber = value; }
        }

        /// <summary>
        /// The validator checks its range only while WpAusUnter is true, and when both switches are
        /// on it must not be greater than TempZusatzheizungAusUeber.
        /// </summary>
        private double m_TempWpAusUnter;
        /// <summary>
        /// Gibt an, bei welcher Temperatur die Wärmepumpe ausgeschaltet wird.
        /// </summary>
        public double TempWpAusUnter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TempWpAusUnter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TempWpAusUnter = value; }
        }

        private double m_Bivalenzpunkt;
        /// <summary>
        /// Gibt den Bivalenzpunkt der WP Anlage an.
        /// </summary>
        public double Bivalenzpunkt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Bivalenzpunkt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Bivalenzpunkt = value; }
        }

        private double m_TempScInMin;
        /// <summary>
        /// Gibt die minimale Quellentemperatur der Wärmepumpe an.
        /// </summary>
        public double TempScInMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TempScInMin; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TempScInMin = value; }
        }

        /// <summary>
        /// This is a temperature difference, so unlike the absolute temperatures it has no 273.15
        /// offset; the default is 10 and the validator allows 3 to 10.
        /// </summary>
        private double m_DeltaTVerfluessigerBetrieb;
        /// <summary>
        /// Gibt die Temperaturdifferenz des Kondensators im Betrieb an.
        /// </summary>
        public double DeltaTVerfluessigerBetrieb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_DeltaTVerfluessigerBetrieb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_DeltaTVerfluessigerBetrieb = value; }
        }

        /// <summary>
        /// SetDefaultValues never writes this value, so a new instance starts at 0 and a later
        /// reset keeps the earlier value; the validator has no rule for it.
        /// </summary>
        private double m_JazVdi4650;
        /// <summary>
        /// Gibt die JAZ der WP Anlage nach VDI 4650 an.
        /// </summary>
        public double JazVdi4650
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_JazVdi4650; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_JazVdi4650 = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WpAnlage()
        {
            SetDefaultValues();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDefaultValues()
        {            
            // Each absolute temperature is a Celsius value plus 273.15, so the default
            // Bivalenzpunkt of -5 °C is stored as 268.15.
            Bivalenzpunkt = -5 + 273.15;
            TempZusatzheizungAusUeber = -5 + 273.15;
            // These defaults meet the validator's ordering rule: -15 °C (258.15) for
            // TempWpAusUnter is below -5 °C (268.15) for TempZusatzheizungAusUeber.
            TempWpAusUnter = -15 + 273.15;
            TempScInMin = 5 + 273.15;
            DeltaTVerfluessigerBetrieb = 10;
            // With WpAusUnter false and ZusatzheizungAusUeber true, the TempZusatzheizungAusUeber
            // range rule is the only switch-dependent rule that applies to a fresh instance.
            WpAusUnter = false;
            ZusatzheizungAusUeber = true;
            Betriebsweise = WpBetriebsweise.Monoenergetisch;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WpAnlage Copy()
        {
            // MemberwiseClone copies each field into a new object, and the bool and double fields
            // of the copy are independent of the original.
            return (WpAnlage)this.MemberwiseClone();
        }
    }

    public class WpAnlageValidator : ModelItemValidator<WpAnlage>, IModelCheckable
    {
        /// <summary>
        /// Check and the single-property Check methods validate this plant. It has no public
        /// getter, so it must be assigned before any of those calls.
        /// </summary>
        private WpAnlage m_Candidate;
        public WpAnlage Candidate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            private get { return m_Candidate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Candidate = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WpAnlageValidator()
        {
            // The limits are Celsius numbers passed with UnitConvert.Celsius, while the model
            // holds Celsius plus 273.15; the When clause turns off both bounds while WpAusUnter is
            // false.
            RuleFor(wpanlage => wpanlage.TempWpAusUnter)
                .GreaterThanOrEqualTo(-30, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageAusschalttemperaturWaermepumpeGroesserGleich)
                .LessThanOrEqualTo(20, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageAusschalttemperaturWaermepumpeKleinerGleich)
                .When(wpanlage => wpanlage.WpAusUnter);

            RuleFor(wpanlage => wpanlage.TempZusatzheizungAusUeber)
                .GreaterThanOrEqualTo(-30, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageEinschalttemperaturZusatzheizungGroesserGleich)
                .LessThanOrEqualTo(20, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageEinschalttemperaturZusatzheizungKleinerGleich)
                .When(wpanlage => wpanlage.ZusatzheizungAusUeber);

            // This rule compares two fields and applies only when both switches are on. For
            // example, TempWpAusUnter -10 °C with TempZusatzheizungAusUeber -20 °C fails, because
            // 263.15 is greater than 253.15.
            RuleFor(wpanlage => wpanlage.TempWpAusUnter)
                .LessThanOrEqualTo(wpanlage => wpanlage.TempZusatzheizungAusUeber)
                .WithMessage(QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageEinschalttemperaturHeizstabGrößerGleichAusschalttemperaturWaermepumpe)
                .When(wpanlage => wpanlage.WpAusUnter && wpanlage.ZusatzheizungAusUeber);

            // Unlike the switch-dependent rules, this one always applies: the Bivalenzpunkt must
            // lie between -10 °C and 2 °C, so the default of -5 °C passes.
            RuleFor(wpanlage => wpanlage.Bivalenzpunkt)
                .GreaterThanOrEqualTo(-10, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageBivalenzpunktGroesserGleich)
                .LessThanOrEqualTo(2, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageBivalenzpunktKleinerGleich);

            // The allowed range is -3 °C to 5 °C, and the default of 5 °C sits exactly on the
            // upper bound.
            RuleFor(wpanlage => wpanlage.TempScInMin)
                .GreaterThanOrEqualTo(-3, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageMinQuellentemperaturGroesserGleich)
                .LessThanOrEqualTo(5, UnitConvert.Celsius, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageMaxQuellentemperaturKleinerGleich);

            // There is no unit argument here because the value is a plain difference, compared
            // directly with 3 and 10.
            RuleFor(wpanlage => wpanlage.DeltaTVerfluessigerBetrieb)
                .GreaterThanOrEqualTo(3, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebGroesserGleich)
                .LessThanOrEqualTo(10, QuareTix.GeoTSol.Properties.Resources.RS_WpAnlageTemperaturdifferenzAmVerfluessigerImBetriebKleinerGleich);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check(List<StatusMessage> messages)
        {
            // Calls CheckValue for five properties in this order and passes each call the same
            // messages list; Betriebsweise, the two switches and JazVdi4650 are not passed.
            CheckValue(Candidate, candidate => candidate.Bivalenzpunkt, messages);
            CheckValue(Candidate, candidate => candidate.TempZusatzheizungAusUeber, messages);
            CheckValue(Candidate, candidate => candidate.TempWpAusUnter, messages);
            CheckValue(Candidate, candidate => candidate.TempScInMin, messages);
            CheckValue(Candidate, candidate => candidate.DeltaTVerfluessigerBetrieb, messages);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckTempZusatzheizungEin()
        {
            // Passes null instead of a message list and returns the bool that CheckValue gives for
            // one property; the Check methods below follow the same pattern.
            return CheckValue(Candidate, candidate => candidate.TempZusatzheizungAusUeber, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckTempWpAus()
        {
            return CheckValue(Candidate, candidate => candidate.TempWpAusUnter, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckBivalenzpunkt()
        {
            return CheckValue(Candidate, candidate => candidate.Bivalenzpunkt, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckTempScInMin()
        {
            return CheckValue(Candidate, candidate => candidate.TempScInMin, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckDeltaTVerfluessigerBetrieb()
        {
            // Like the other single-property checks, this reads Candidate, so Candidate must be
            // set beforehand.
            return CheckValue(Candidate, candidate => candidate.DeltaTVerfluessigerBetrieb, null);
        }       
    }
}
