/*
 * Abstract base for Meteonorm results. It holds the import, minute and hour buffers and a table
 * that maps Meteonorm error codes to German messages. Subclasses read means, the error code and
 * the year range out of these buffers. The constructor fills part of the import buffer with -999
 * before any data arrives.
 */
using System.Collections.Generic;
using mnd_pvsol;
using mnd_pvsol.mnd_class1;

namespace QuareTix.MeteoSynModul 
{
    public abstract class MeteonormData 
    {
        /// <summary>
        /// These are public fields: MeteoTestHours and WbvCreator read hours.fd directly, by row
        /// and hour index.
        /// </summary>
        public impdata import;
        public f525602_4s minutes;
        public f8762_4s hours;

        /// <summary>
        /// Meteonorm Error Messages
        /// </summary>
        protected readonly Dictionary<float, string> errorMsg = new Dictionary<float, string>
        {
            {0, "Kein Fehler"},
            {1, "Interpolation nicht möglich"},
            {2, "Generierung der Tageswerte der Globalstrahlung nicht möglich"},
            {3, "Generierung der Stundenwerte der Globalstrahlung nicht möglich"},
            {4, "Generierung der Minutenwerte der Globalstrahlung nicht möglich"},
            {5, "Generierung der Diffusstrahlung nicht möglich"},
            {6, "Generierung der Temperatur nicht möglich"},
            {7, "Generierung der Windgeschwindigkeit nicht möglich"},
            {8, "Generierung der Niederschlagsdaten nicht möglich"},
            {9, "Generierung der relativen Feuchte nicht möglich"},
            {10, "Generierung der langwelligen Strahlung nicht möglich"},
            {11, "Generierung der Sonnenscheindauer nicht möglich"},
            {12, "Meteodaten nicht gefunden"},
            {-999, "Fehler MeteoDll"},
        };

        public MeteonormData()
        {
            this.import.Initialize();
            for (int i = 0; i <= 3; i++)
            {
                for (int j = 0; j <= 11; j++)
                {
                    // -999 marks each of the 4 × 12 = 48 slots as unset; the same number is the
                    // MeteoDll error key in errorMsg.
                    this.import.fd[i, j] = -999;
                }                
            }
        }


        /*****	Abstract  ******/
        public abstract double GMean { get; }
        /// <summary>
        /// Each subclass decides where in its buffers these values live; MeteonormHours reads them
        /// from hours.fd.
        /// </summary>
        public abstract double TMean { get; }
        public abstract double ErrorCode { get; }
        public abstract string ErrorMessage { get; }
        public abstract int GStartYear { get; }
        public abstract int GEndYear { get; }

    }
}
