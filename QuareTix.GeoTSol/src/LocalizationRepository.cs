namespace QuareTix.GeoTSol
{
    using System.Collections.Generic;

    /// <summary>
    /// Lokalisierungen für die Sprachen die in TRNSYS, Programm und Datenbank verfügbar sind.
    /// </summary>
    public static class LocalizationRepository
    {
        /// <summary>
        /// Die Lokalisierungen für die Sprachen die in TRNSYS, Programm und Datenbank verfügbar sind.
        /// </summary>
        private static Dictionary<string, Localization> Localizations = new Dictionary<string, Localization>
            {
                {
                    Obfuscation.Decode(69448),
                    new Localization
                    {
                        TwoLetterCode = Obfuscation.Decode(69456),
                        NameInLandessprache = Obfuscation.Decode(69464),
                        HelpFile = Obfuscation.Decode(69482),
                        LicensingprovisionsFile = Obfuscation.Decode(69524),
                        ManualFile = Obfuscation.Decode(69588),
                        RegistrationHelpFile = Obfuscation.Decode(69648),
                        TSolLanguageCode = Obfuscation.Decode(69686),
                        DefaultModel = Obfuscation.Decode(69696)
                    }
                },
                {
                    Obfuscation.Decode(69740),
                    new Localization
                    {
                        TwoLetterCode = Obfuscation.Decode(69748),
                        NameInLandessprache = Obfuscation.Decode(69756),
                        HelpFile = Obfuscation.Decode(69774),
                        LicensingprovisionsFile = Obfuscation.Decode(69816),
                        ManualFile = Obfuscation.Decode(69884),
                        RegistrationHelpFile = Obfuscation.Decode(69940),
                        TSolLanguageCode = Obfuscation.Decode(69984),
                        DefaultModel = Obfuscation.Decode(69994)
                    }
                },
            };

        /// <summary>
        /// Gibt die Lokalisierung für einen Zweibuchstabencode zurück.
        /// </summary>
        /// <param name="twoLetterCode">Der Zweibuchstabencode für den die Lokalisierung angefordert wird.</param>
        /// <returns>Die Lokalisierung für die angeforderte Sprache.</returns>
        public static Localization GetLocalization(string twoLetterCode)
        {
            // Keys are the lookup codes used here. An unknown code falls back to a fixed entry
            // instead of throwing, so that key must exist in Localizations or the indexer throws
            // KeyNotFoundException. A null code makes ContainsKey throw ArgumentNullException.
            if (!Localizations.ContainsKey(twoLetterCode)) return Localizations[Obfuscation.Decode(70038)]; 
            return Localizations[twoLetterCode];
        }

        /// <summary>
        /// Gibt alle Lokalisierungen als Dictionary zurück, wobei der Key in den Dictionary der Zweibuchstabencode ist.
        /// </summary>
        /// <returns>Alle Lokalisierungen aus.</returns>
        public static Dictionary<string, Localization> GetAllLocalizations()
        {
            // Returns the shared dictionary itself, not a copy, so changes by a caller affect
            // every later lookup.
            return Localizations;
        }
    }
}
