/*
 * Copies the first 8760 hourly values of a MeteonormHours result into four arrays, one per
 * quantity: rows 0 to 3 of hours.fd become Gh, Ta, FF and RH.
 */
using System;
using mnd_pvsol;

namespace QuareTix.MeteoSynModul 
{
    public class MeteoTestHours 
    {
        private double[] _FF = new double[8760];
        private double[] _Gh = new double[8760];
        private double[] _RH = new double[8760];
        private double[] _Ta = new double[8760];

        public MeteoTestHours(MeteonormHours meteo)
        {
            double sum = 0;
            for (int act = 0; act < 8760; act++)
            {
                // Radiation is rounded to a whole number with halves going away from zero, so 12.5
                // becomes 13 and -0.5 becomes -1; the other three values are copied as they are.
                Gh[act] = Math.Round(meteo.hours.fd[0, act] * 1,MidpointRounding.AwayFromZero);
                sum += Gh[act];
                Ta[act] = meteo.hours.fd[1, act];
                FF[act] = meteo.hours.fd[2, act];
                RH[act] = meteo.hours.fd[3, act];
            }
        }

        public double[] FF { get { return _FF; } set { _FF = value; } }

        public double[] Gh { get { return _Gh; } set { _Gh = value; } }

        public double[] RH { get { return _RH; } set { _RH = value; } }

        public double[] Ta { get { return _Ta; } set { _Ta = value; } }
    }
}
