namespace QuareTix.GeoTSol
{
    using System;

    /// <summary>
    /// Funkionalität für <see cref="Bauart"/> für die Ausgabe des Wertes.
    /// </summary>
    public static class LocalizedErdsondeBauart
    {
        /// <summary>
        /// Gibt die auf die aktuelle Spracheinstellung lokalisierte Zeichenkette für einen <see cref="Bauart"/>-Wert zurück.
        /// </summary>
        /// <param name="sondeBauart">Der Wert für den die lokalisierte Zeichenkette angefordert wird.</param>
        /// <returns>Eine lokalisierten Zeichenkette für einen von <see cref="Bauart"/>.</returns>
        public static string Localized(this Bauart sondeBauart)
        {
            // Only the two listed values have a text. Any other value, including a number cast to
            // the enum, throws ArgumentException with an internal-error message, so a new member
            // needs a case here.
            switch (sondeBauart)
            {
                case Bauart.EinfachU:
                    return Properties.Resources.RS_ErdsondeEinfache_U_Sonde;
                case Bauart.DoppelU:
                    return Properties.Resources.RS_ErdsondeDoppel_U_Sonde;
                default:
                    throw new ArgumentException(string.Format(Properties.Resources.RS_InternerFehlerWertDesEnumsNichLokalisiert, sondeBauart));
            }
        }
    }
}
