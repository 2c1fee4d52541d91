/*
 * Orders grid cells numerically by their Text, falling back to a case-insensitive string
 * comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;

namespace QuareTix.MeteoSynModul
{
    class DoubleComparer : IComparer 
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            var one = ((UltraGridCell)x).Text;
            var two = ((UltraGridCell)y).Text;
                
            try
            {
                // Invariant culture keeps parsing independent of the UI culture. Text such as
                // "n/a" makes Convert throw, which sends the pair to string comparison. For 2.5
                // and 10, Math.Sign(-7.5) gives -1.
                var compareToDouble = Convert.ToDouble(one, CultureInfo.InvariantCulture)
                                      - Convert.ToDouble(two, CultureInfo.InvariantCulture);

                return Math.Sign(compareToDouble);
            }
            catch (Exception)
            {
                return string.Compare(one, two, true);
            }
        }

        #endregion
    }
}
