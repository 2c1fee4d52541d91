using System;
using mnd_pvsol;
using mnd_pvsol.mnd_class1;

namespace QuareTix.MeteoSynModul 
{
    /* METEONORM in einzelnen Formaten
     * Format-Definition fd
     * 0:   globale Horizontalstrahlung min/ h/ d <0-1200>, ab 
     * 1:   Lufttemperatur <-50-50>, °C 
     * 2:   Windgeschwindigkeit <0-30>, m/s 
     * 3:   relative Feuchte <0-100>, % 
     * 4:   £U024/ £U036 indirekte Horizontalstrahlung min/ h/ d <0-1200> 
     * 5:   langwellige Horizontalstrahlung min/ h/ d <0-1200>, W/ m² 
     * 6:   Umrechnungsfaktor °C in Luftdruck <500-1300>, hPa/ °C 
     * 7:   Sonnenscheindauer <0-60>, min 
     * 8:   Niederschlagsmenge <0-120>, mm/ 10 min 
     * 9:   Spalte 3 (fd[2]) 
     * 10:  MM-Kategorie (Wetter Code in Meteonorm 4)    PVSOL called it DR:    global radiation factor (diffuse radiation correction - see user manual) 
     * 11:  TN-Code (temperature trending code)    PVSOL called it DP:    temperature trending code (see user manual)
     * Hier:  12:  Enthält min/Mittelwert/max Diffusstrahlung W/m^2
     */

    public class MeteonormHours : MeteonormData
    {
        /// <summary>
        /// Hourly columns 0 to 8759 hold data, and indexes 8760 and 8761 hold summary values.
        /// </summary>
        const int Steps = 8760;
        public override double GMean
        {
            // Converts the stored hourly mean to a yearly sum: a mean of 0.1 gives 0.1 × 24 × 365
            // = 876.
            get { return Convert.ToDouble(hours.fd[1, 8761] * 24 * 365); }
        }

        public override double ErrorCode
        {
            get
            {
                return Convert.ToDouble(hours.fd[0, 8761]);
            }
        }

        public override string ErrorMessage
        {
            // A code at or above the table size gives "Unknown Error". Smaller codes are looked up
            // as keys.
            get { return ErrorCode < errorMsg.Count ? errorMsg[hours.fd[0, 8761]] : "Unknown Error"; }
        }

        public override double TMean
        {
            get { return Convert.ToDouble(hours.fd[2, 8761]); }
        }

        public override int GStartYear
        {
            get { return Convert.ToInt16(hours.fd[2, Steps]); }
        }

        public override int GEndYear
        {
            get { return Convert.ToInt16(hours.fd[3, Steps]); }
        }

        public double G(int i)
        {
            // Rounds to a whole number, with halves away from zero, so 2.5 becomes 3 and -2.5
            // becomes -3.
            return Math.Round(hours.fd[0, i] * 1,MidpointRounding.AwayFromZero);
        }

        public double T(int i)
        {
            return hours.fd[1, i];
        }
        public double F(int i)
        {
            return hours.fd[2, i];
        }
        public double H(int i)
        {
            return hours.fd[3, i];
        }
    }
}
