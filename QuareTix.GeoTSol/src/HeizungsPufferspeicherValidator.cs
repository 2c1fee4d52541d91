using System.Collections.Generic;
using FluentValidation;
using QuareTix.Common.UnitConversion;
using FluentValidation.Validators;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Validiert HeizungsPufferspeicher
    /// </summary>
    public class HeizungsPufferspeicherValidator : ModelItemValidator<HeizungsPufferspeicher>, IModelCheckable
    {
        #region CheckProperty-Methoden

        /// <summary>
        /// Stoft die Validierung der Eigenschaft <see cref="HeizungsPufferspeicher.Volumen"/> an.
        /// </summary>
        /// <returns>Wenn gültig: <c>true</c>; sonst: <c>false</c></returns>
        public bool CheckVolumen()
        {
            // Passing null for the message list gets only the boolean result, with no status
            // messages recorded.
            return CheckValue(this.Candidate, m => m.Volumen, null);
        }

        /// <summary>
        /// Stoft die Validierung der Eigenschaft <see cref="HeizungsPufferspeicher.DaemmungDicke"/> an.
        /// </summary>
        /// <returns>Wenn gültig: <c>true</c>; sonst: <c>false</c></returns>
        public bool CheckDaemmungDicke()
        {
            // Passing null for the message list gets only the boolean result, with no status
            // messages recorded.
            return CheckValue(this.Candidate, m => m.DaemmungDicke, null);
        }

        #endregion

        /// <summary>
        /// Wird benutzt um die Eigenschaften in den Check-Methoden zu validieren
        /// </summary>
        public HeizungsPufferspeicher Candidate { private get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeizungsPufferspeicherValidator"/> class.
        /// </summary>
        public HeizungsPufferspeicherValidator()
        {
            // The limits are converted to SI from the unit given as second argument; the third is
            // the localized message text.
            RuleFor(m => m.Volumen).GreaterThanOrEqualTo(50d, UnitConvert.Liter, Properties.Resources.RS_HeizungspufferspeicherVolumenGroesserGleich).LessThanOrEqualTo(10000d, UnitConvert.Liter, Properties.Resources.RS_HeizungspufferspeicherVolumenKleinerGleich);
            // Both bounds sit on one chained rule, so a single value is tested against the lower
            // and the upper limit.
            RuleFor(m => m.DaemmungDicke).GreaterThanOrEqualTo(20d, "mm", Properties.Resources.RS_HeizungspufferspeicherDaemmungGroesserGleich).LessThanOrEqualTo(1d, UnitConvert.Meter, Properties.Resources.RS_HeizungspufferspeicherDaemmungKleinerGleich);
        }

        #region IModelCheckable Member

        /// <summary>
        /// Validiert die enthaltenen Regeln.
        /// </summary>
        /// <param name="messages">In denen müssen alle Meldungen abgelegt werden.</param>
        public void Check(List<StatusMessage> messages)
        {
            // Both properties are checked in turn even if the first fails, so the list can collect
            // messages for both.
            CheckValue(this.Candidate, m => m.Volumen, messages);
            CheckValue(this.Candidate, m => m.DaemmungDicke, messages);
        }

        #endregion
    }
}
