namespace QuareTix.GeoTSol
{
    using System;

    /// <summary>
    /// Funkionalität für <see cref="WpBetriebsweise"/> für die Ausgabe des Wertes.
    /// </summary>
    public static class LocalizedWpBetriebsweise
    {
        /// <summary>
        /// Gibt die auf die aktuelle Spracheinstellung lokalisierte Zeichenkette für einen <see cref="WpBetriebsweise"/>-Wert zurück.
        /// </summary>
        /// <param name="betriebsweise">Der Wert für den die lokalisierte Zeichenkette angefordert wird.</param>
        /// <returns>Eine lokalisierten Zeichenkette für einen von <see cref="WpBetriebsweise"/>.</returns>
        public static string Localized(this WpBetriebsweise betriebsweise)
        {
            // Only the two listed values have a text. Any other value, including a number cast to
            // the enum, throws ArgumentException with an internal-error message, so each new enum
            // member needs its own case.
            switch (betriebsweise)
            {
                case WpBetriebsweise.Monoenergetisch:
                    return Properties.Resources.RS_BetriebsweieMonoenergetisch;
                case WpBetriebsweise.Monovalent:
                    return Properties.Resources.RS_BetriebsweieMonovalent;
                default:
                    throw new ArgumentException(string.Format(Properties.Resources.RS_InternerFehlerWertDesEnumsNichLokalisiert, betriebsweise));
            }
        }
    }
}
