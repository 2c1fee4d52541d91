/*
 * Validates an air-side heat pump model against range rules declared in the constructor. The two
 * Check... methods each run one rule on Candidate and return a bool, for callers that need a
 * per-field result. Check runs three properties and appends messages to a list owned by the
 * caller. All of them read Candidate, and this class never assigns it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QuareTix.Database.Model.Heatpump;
using FluentValidation;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Validates an air-to-water heat pump. The checks validate Candidate, so Candidate must be set
    /// before any check runs.
    /// </summary>
    public class WpLuftWasserValidator : ModelItemValidator<LuftWasserWaermepumpe>, IModelCheckable
    {
        #region Attributes

        /// <summary>
        /// The getter is private, so outside code can set Candidate but only this class reads it.
        /// It stays null until assigned.
        /// </summary>
        public LuftWasserWaermepumpe Candidate { private get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Each Check method reads Candidate once and validates that single property against it.
        /// </summary>
        [SuppressMessage("ReSharper", "ValueParameterNotUsed")]
        public bool CheckNennleistungVentilator()
        {
            // Returns the outcome of the VentilatorElLeistung rule alone. For example, 4.9 W fails
            // the lower limit and 1500 W passes.
            return CheckValue(Candidate, item => item.VentilatorElLeistung);
        }

        [SuppressMessage("ReSharper", "ValueParameterNotUsed")]
        public bool CheckVolumenstromVentilator()
        {
            return CheckValue(Candidate, item => item.VolumenstromNennQuelle);
        }

        public WpLuftWasserValidator()
        {
            // Each rule chains a lower and an upper limit, each with its own unit label and
            // resource message. A value below 5 W therefore reports a different message from one
            // above 2000 W.
            RuleFor(item => item.VentilatorElLeistung).GreaterThanOrEqualTo(5.0, "W", Properties.Resources.RS_WpLuftWasserNennleistungVentilatorGroesserGleich).LessThanOrEqualTo(2000, "W", Properties.Resources.RS_WpLuftWasserNennleistungVentilatorKleinerGleich);
            
            RuleFor(item => item.VolumenstromNennQuelle).GreaterThanOrEqualTo(0.1, "m³/h", Properties.Resources.RS_WpLuftWasserVolumenstromVentilatorGroesserGleich).LessThanOrEqualTo(10000, "m³/h", Properties.Resources.RS_WpLuftWasserVolumenstromVentilatorKleinerGleich);
        }

        #endregion

        #region IModelCheckable Members

        /// <summary>
        /// Unlike the bool checks, this returns nothing and also covers ElZusatzHeizer, writing any
        /// findings into the caller's list.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            CheckValue(Candidate, item => item.ElZusatzHeizer, messages);
            CheckValue(Candidate, item => item.VolumenstromNennQuelle, messages);
            CheckValue(Candidate, item => item.VentilatorElLeistung, messages);
        }

        #endregion
    }
}
