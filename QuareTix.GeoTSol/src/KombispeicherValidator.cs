using System.Collections.Generic;
using FluentValidation;
using QuareTix.Common.UnitConversion;
using FluentValidation.Validators;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Validiert Kombispeicher
    /// </summary>
    public class KombispeicherValidator : ModelItemValidator<Kombispeicher>, IModelCheckable
    {
        #region CheckProperty-Methoden

        /// <summary>
        /// Stoft die Validierung der Eigenschaft <see cref="Kombispeicher.Volumen"/> an.
        /// </summary>
        /// <returns>Wenn gültig: <c>true</c>; sonst: <c>false</c></returns>
        public bool CheckVolumen()
        {
            // Passing null for the message list gets only the boolean result, with no status
            // messages recorded.
            return CheckValue(this.Candidate, m => m.Volumen, null);
        }

        /// <summary>
        /// Stoft die Validierung der Eigenschaft <see cref="Kombispeicher.DaemmungDicke"/> an.
        /// </summary>
        /// <returns>Wenn gültig: <c>true</c>; sonst: <c>false</c></returns>
        public bool CheckDaemmungDicke()
        {
            return CheckValue(this.Candidate, m => m.DaemmungDicke, null);
        }

        #endregion

        /// <summary>
        /// Wird benutzt um die Eigenschaften in den Check-Methoden zu validieren
        /// </summary>
        public Kombispeicher Candidate { private get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="KombispeicherValidator"/> class.
        /// </summary>
        public KombispeicherValidator()
        {
            // The limits and units match the buffer tank validator; only the localized
            // message resources differ.
            RuleFor(m => m.Volumen).GreaterThanOrEqualTo(50d, UnitConvert.Liter, Properties.Resources.RS_KombispeicherVolumenGroesserGleich).LessThanOrEqualTo(10000d, UnitConvert.Liter, Properties.Resources.RS_KombispeicherVolumenKleinerGleich);
            RuleFor(m => m.DaemmungDicke).GreaterThanOrEqualTo(20d, "mm", Properties.Resources.RS_KombispeicherDaemmungGroesserGleich).LessThanOrEqualTo(1d, UnitConvert.Meter, Properties.Resources.RS_KombispeicherDaemmungKleinerGleich);
        }

        #region IModelCheckable Member

        /// <summary>
        /// Validiert die enthaltenen Regeln.
        /// </summary>
        /// <param name="messages">In denen müssen alle Meldungen abgelegt werden.</param>
        public void Check(List<StatusMessage> messages)
        {
            // Volume is checked before insulation, but both always run, so one call can report
            // messages for both properties.
            CheckValue(this.Candidate, m => m.Volumen, messages);
            CheckValue(this.Candidate, m => m.DaemmungDicke, messages);
        }

        #endregion
    }
}
