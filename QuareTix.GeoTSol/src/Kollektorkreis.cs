using System;

namespace QuareTix.GeoTSol
{
    public class Kollektorkreis : IModelCopyable<Kollektorkreis>
    {
        public int Anzahl { get; set; }
        public double Aufstellwinkel { get; set; }
        public double Ausrichtung { get; set; }
        public double RohrlaengeInnen { get; set; }
        public double RohrlaengeAussen { get; set; }

        /// <summary>
        /// Berechnet in Abhängigkeit des übergebenen Breitengrads den Azimut-Winkel des Kollektors
        /// </summary>
        /// <param name="geoBreite">der Breitengrad des Planungsortes</param>
        /// <returns>Der Azimut-Winkel des Kollektors in Radiant</returns>
        public double AusrichtungZuAzimut(double geoBreite)
        {
            // Richtung wird bei gewöhnlichem Anlagenbetrieb als negativ definiert
            if (geoBreite >= 0)  
                return Ausrichtung - Math.PI;
            
            // Sonderfall südliche Halbkugel
            return Ausrichtung < Math.PI ? Ausrichtung : Ausrichtung - 2.0d * Math.PI;
        }

        public Kollektorkreis()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Setzen der Alternativparameter, deren Wert nicht im Datensatz vorhanden ist
        /// </summary>
        public void SetDefaultValues()
        {
            // The defaults are 6 collectors, a 30 degree tilt held in radians (about 0.524),
            // facing south (pi), with 8 m of inside pipe and 1 m of outside pipe.
            Anzahl = 6;
            Aufstellwinkel = (Math.PI/180.0d) * 30.0d;
            Ausrichtung = Math.PI;
            RohrlaengeInnen = 8.0d;
            RohrlaengeAussen = 1.0d;
        }

        public Kollektorkreis Copy()
        {
            return (Kollektorkreis) MemberwiseClone();
        }
    }
}
