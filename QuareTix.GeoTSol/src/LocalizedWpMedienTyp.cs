namespace QuareTix.GeoTSol
{
    using System;

    /// <summary>
    /// Funkionalität für <see cref="WpMedienTyp"/> für die Ausgabe des Wertes.
    /// </summary>
    public static class LocalizedWpMedienTyp
    {
        /// <summary>
        /// Gibt die auf die aktuelle Spracheinstellung lokalisierte Zeichenkette für einen <see cref="WpMedienTyp"/>-Wert zurück.
        /// </summary>
        /// <param name="medium">Der Wert für den die lokalisierte Zeichenkette angefordert wird.</param>
        /// <returns>Eine lokalisierten Zeichenkette für einen von <see cref="WpMedienTyp"/>.</returns>
        public static string Localized(this WpMedienTyp medium)
        {
            // Only the two listed values have a text. Any other value, including a number cast to
            // the enum, throws ArgumentException with an internal-error message, so a new member
            // needs a case here.
            switch (medium)
            {
                case WpMedienTyp.LuftWasser:
                    return Properties.Resources.RS_Medium_Luft_Wasser;
                case WpMedienTyp.SoleWasser:
                    return Properties.Resources.RS_Medium_Sole_Wasser;
                default:
                    throw new ArgumentException(string.Format(Properties.Resources.RS_InternerFehlerWertDesEnumsNichLokalisiert, medium));
            }
        }
    }
}
