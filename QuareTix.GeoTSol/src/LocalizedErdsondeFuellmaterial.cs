namespace QuareTix.GeoTSol
{
    using System;

    /// <summary>
    /// Funkionalität für <see cref="Fuellmaterial"/> für die Ausgabe des Wertes.
    /// </summary>
    public static class LocalizedErdsondeFuellmaterial
    {
        /// <summary>
        /// Gibt die auf die aktuelle Spracheinstellung lokalisierte Zeichenkette für einen <see cref="Fuellmaterial"/>-Wert zurück.
        /// </summary>
        /// <param name="fuellmaterial">Der Wert für den die lokalisierte Zeichenkette angefordert wird.</param>
        /// <returns>Eine lokalisierten Zeichenkette für einen von <see cref="Fuellmaterial"/>.</returns>
        public static string Localized(this Fuellmaterial fuellmaterial)
        {
            // Only the two listed values have a text. Any other value, including a number cast to
            // the enum, throws ArgumentException with an internal-error message, so each new enum
            // member needs its own case.
            switch (fuellmaterial)
            {
                case Fuellmaterial.Normal:
                    return Properties.Resources.RS_ErdsondeEinfacheVerpressung;
                case Fuellmaterial.ThermischVerbessert:
                    return Properties.Resources.RS_ErdsondeThermischVerbessert;
                default:
                    throw new ArgumentException(string.Format(Properties.Resources.RS_InternerFehlerWertDesEnumsNichLokalisiert, fuellmaterial));
            }
        }
    }
}
