using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using JetBrains.Annotations;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Repräsentiert die Heizung und ihre Konfiguration.
    /// </summary>
    public class Heizung : IModelCopyable<Heizung>
    {
        /// <summary>
        /// Der Anteil der Heizenergie der in Niedertemperatur-Modus bereitgestellt wird. (1-NTAnteil = HTAnteil)
        /// </summary>
        public double AnteilNT { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Hilfgröße. Entspricht 1-NTAnteil. (HT=100%).
        /// </summary>
        [XmlIgnore]
        public double AnteilHT
        {
            // Derived from AnteilNT and therefore not serialised; with the default AnteilNT of 1
            // this is 0.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 1 - AnteilNT; }
        }

        /// <summary>
        /// Die Vorlauftemperatur im Niedertemperatur Modus. Muss kleiner sein als die Vorlauftemperatur im Hochtemperatur Modus.
        /// </summary>
        public double TVorlaufNT { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die Rücklauftemperatur Niedertemperatur. Muss kleiner sein als die Vorlaufttemperatur.
        /// </summary>
        public double TRuecklaufNT { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die Temperatur des Vorlaufes im Hochtemperatur-Modus. Muss größer sein als die Vorlauftemperatur im Niedertemperatur-Modus.
        /// </summary>
        public double TVorlaufHT { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die Rücklauftemperatur im Hochtemperatur-Modus. Muss kleiner sein als die Vorlauftemperatur.
        /// </summary>
        public double TRuecklaufHT { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Gibt an, ob die Heizung anhand der Heizlast oder der Erzeugerabgabe ausgelegt wird.
        /// </summary>
        public HeizungBedarfseingabe Bedarfseingabe { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die zur Auslegung verwendete Heizlast. (Gilt nur im Modus Bedarfseingabe = Heizlast).
        /// </summary>
        public double Heizlast { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die zur Auslegung verwendete jährliche Erzeugerabgabe. (Gilt nur im Modus Bedarfseingabe = Erzeugerabgabe).
        /// </summary>
        public double ErzeugerabgabeJahressumme { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die beheizte Fläche. (Gilt nur im Modus Bedarfseingabe = Heizlast).
        /// </summary>
        public double BeheizteNutzflaeche { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die mittlere Innenraumtemperatur des Gebäudes.
        /// </summary>
        public double Rauminnentemperatur { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die Außentemperatur am Tag unterhalb derer geheizt wird.
        /// </summary>
        public double Heizgrenztemperatur { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Die monatlichen Werte der zu deckenden Erzeugerabgabe.
        /// </summary>
        public double[] ErzeugerabgabeMonatswerte { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
                                
        /// <summary>
        /// Eine Liste von Werten, die true sind, wenn das Gebäude an einem Tag des Jahres geheizt wird.
        /// </summary>
        public bool[] Betriebstage { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Erzeugt eine neue Standard-Heizung-Konfiguration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Heizung()

        {
            // Twelve months and 365 days; a leap day has no slot.
            ErzeugerabgabeMonatswerte = new double[12];
            Betriebstage = new bool[365];
            SetDefaultValues();
        }

        /// <summary>
        /// Liefert eine Kopie der Konfiguration
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Heizung Copy()
        {
            // The arrays get their own copies, so that changing a month or day in the copy
            // leaves the original as it was.
            var copy = (Heizung) MemberwiseClone();
            copy.ErzeugerabgabeMonatswerte = (double[]) ErzeugerabgabeMonatswerte.Clone();
            copy.Betriebstage = (bool[]) Betriebstage.Clone();
            return copy;
        }

        /// <summary>
        /// Setzt die Konfiguration auf Standard-Werte zurück.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDefaultValues()
        {
            // Monthly values in SI energy units (joules), January first; these sum to 50000000000,
            // which differs from the default yearly total below.
            double[] erzeugerAbgabe = {
                10000000000,
                8000000000,
                6000000000,
                4000000000,
                2000000000,
                0,
                0,
                0,
                2000000000,
                4000000000,
                6000000000,
                8000000000 };

            // All heating energy defaults to low-temperature mode.
            AnteilNT = 1;
            // Temperatures are kept in kelvin: 308.15 K is 35 °C supply and 300.15 K is 27 °C
            // return for low temperature; high temperature below is 45 °C and 30 °C.
            TVorlaufNT = 308.15;
            TRuecklaufNT = 300.15;
            TVorlaufHT = 318.15;
            TRuecklaufHT = 303.15;

            Bedarfseingabe = HeizungBedarfseingabe.Heizlast;
            // Heat load in watts, used because the default input mode is Heizlast.
            Heizlast = 7500;
            // 24840000000 J equals 6900 kWh per year, used only in Erzeugerabgabe mode.
            ErzeugerabgabeJahressumme = 24840000000;
            BeheizteNutzflaeche = 130;
            // 294.15 K is 21 °C room temperature; the heating limit below, 287.15 K, is 14 °C.
            Rauminnentemperatur = 294.15;
            Heizgrenztemperatur = 287.15;
            for (var i = 0; i < 12; i++)
            {
                ErzeugerabgabeMonatswerte[i] = erzeugerAbgabe[i];
            }

            for (var i = 0; i < 365; i++)
            {
                // Days 0 to 119 and 243 to 364 are heating days, the days in between are not; with
                // 365 days these are roughly January to April and September to December.
                if (i < 120 || i >= 243)
                {
                    Betriebstage[i] = true;
                }
                else
                {
                    Betriebstage[i] = false;
                }
            }

        }    
    }
}
