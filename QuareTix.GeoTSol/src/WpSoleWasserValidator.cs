/*
 * Validates a brine-source heat pump model in the same way as the air-to-water validator. Range
 * rules are set in the constructor. Two bool checks each test one property of Candidate, and Check
 * appends messages for three properties to the caller's list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QuareTix.Database.Model.Heatpump;
using FluentValidation;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Validates a brine-to-water heat pump. Like the air-to-water validator, its checks validate
    /// Candidate, which must be set before any check runs.
    /// </summary>
    public class WpSoleWasserValidator : ModelItemValidator<SoleWasserWaermepumpe>, IModelCheckable
    {
        #region Attributes

        /// <summary>
        /// Only the setter is public, so callers assign Candidate and only this class reads it. It
        /// stays null until set.
        /// </summary>
        public SoleWasserWaermepumpe Candidate { private get; set; }

        #endregion

        #region Methods

        [SuppressMessage("ReSharper", "ValueParameterNotUsed")]
        public bool CheckNennleistungSolepumpe()
        {
            // Returns only the SolePumpeElLeistung result. For example, 1000 W passes and 1001 W
            // fails.
            return CheckValue(Candidate, item => item.SolePumpeElLeistung);
        }

        [SuppressMessage("ReSharper", "ValueParameterNotUsed")]
        public bool CheckVolumenstromSolepumpe()
        {
            return CheckValue(Candidate, item => item.VolumenstromNennQuelle);
        }

        public WpSoleWasserValidator()
        {
            // The upper limit here is 1000 W, half the 2000 W that the air-to-water fan rule
            // allows. Each end of the range carries its own message.
            RuleFor(item => item.SolePumpeElLeistung).GreaterThanOrEqualTo(5.0, "W", Properties.Resources.RS_WpSoleWasserNennleistungSolepumpeGroesserGleich).LessThanOrEqualTo(1000, "W", Properties.Resources.RS_WpSoleWasserNennleistungSolepumpeKleinerGleich);
            
            // This flow range is in l/h, from 1 to 36000, whereas the air-to-water validator
            // checks the same property in m³/h.
            RuleFor(item => item.VolumenstromNennQuelle).GreaterThanOrEqualTo(1, "l/h", Properties.Resources.RS_WpSoleWasserVolumenstromSolepumpeGroesserGleich).LessThanOrEqualTo(36000, "l/h", Properties.Resources.RS_WpSoleWasserVolumenstromSolepumpeKleinerGleich);
        }

        #endregion

        #region IModelCheckable Members

        /// <summary>
        /// Appends messages for ElZusatzHeizer, flow and pump power to the given list, and returns
        /// no result.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            CheckValue(Candidate, item => item.ElZusatzHeizer, messages);
            CheckValue(Candidate, item => item.VolumenstromNennQuelle, messages);
            CheckValue(Candidate, item => item.SolePumpeElLeistung, messages);
        }

        #endregion
    }
}
