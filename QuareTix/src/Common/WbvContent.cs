/*
 * Holds one year of hourly values as 8760 TimeStep objects, all created up front so every slot
 * starts non-null, and computes aggregates over them on demand.
 */
using System;

namespace QuareTix.Common
{
    public class WbvContent
    {
        private double _TMean;

        public TimeStep[] TimeSteps = new TimeStep[8760];

        public double GMean 
        {
            get
            {
                double gSum = 0;
                foreach (var step in TimeSteps)
                {
                    gSum += step.G;
                }
                return gSum;          
            }

        }

        /// <summary>
        /// Recomputed on each read by dividing the T sum by 8760, so all T = 10 gives 87600 / 8760
        /// = 10. If the array or a step is null, the exception is swallowed and -999 is returned.
        /// </summary>
        public double TMean
        {
            get
            {
                double tSum = 0;
                try
                {
                    foreach (var step in TimeSteps)
                    {
                        tSum += step.T;
                    }
                    _TMean = (tSum / 8760);
                }
                catch (Exception)
                {
                    _TMean = -999;
                }

                return _TMean;
            }
        }

        public WbvContent()
        {
            for (int i = 0; i < TimeSteps.Length; i++)
            {
                TimeSteps[i] = new TimeStep();
            }
        }
    }
    public class TimeStep
    {
        public double T;
        public double G;
        public double F;
        public double H;

        public TimeStep() { }
    }
}
