/*
 * Decides whether two infos would show the same values in the UI by comparing their inputs field
 * by field.
 */
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    partial class HeizungInfo : IModelUIEquatable<HeizungInfo>
    {
        public bool UIEquals(HeizungInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares the Bedarfseingabe member of both wrapped Heizung records directly, then
            // the listed wrapper properties pairwise with ==, and returns true only if every pair
            // matches.
            return (
                Werte.Bedarfseingabe == other.Werte.Bedarfseingabe &&
                AnteilNT == other.AnteilNT &&
                TVorlaufNT == other.TVorlaufNT &&
                TRuecklaufNT == other.TRuecklaufNT &&
                TVorlaufHT == other.TVorlaufHT &&
                TRuecklaufHT == other.TRuecklaufHT &&
                Heizlast == other.Heizlast &&
                ErzeugerabgabeJahressumme == other.ErzeugerabgabeJahressumme &&
                BeheizteNutzflaeche == other.BeheizteNutzflaeche &&
                Rauminnentemperatur == other.Rauminnentemperatur &&
                Heizgrenztemperatur == other.Heizgrenztemperatur &&
                ErzeugerabgabeMonatswerte == other.ErzeugerabgabeMonatswerte
            );
        }
    }
}
