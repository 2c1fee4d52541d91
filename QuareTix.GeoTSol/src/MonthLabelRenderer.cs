/*
 * Supplies chart axis labels with month names taken from localized resources instead of a built-in
 * date format. The constructor loads the twelve names once, and each label request reads the
 * item's date from the context table and maps its month to one of them.
 */
using System;
using System.Collections;
using Infragistics.UltraChart.Resources;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Krücke um den Monatsnamen selber generieren zu können
    /// </summary>
    public class MonthLabelRenderer : IRenderLabel
    {
        #region Member

        /// <summary>
        /// Month names in calendar order, so index 0 is January and index 11 is December.
        /// </summary>
        private readonly string[] _monate;
        #endregion

        #region Konstruktoren

        public MonthLabelRenderer()
        {
            _monate = new []
                {
                    Resources.RS_MonatJan,
                    Resources.RS_MonatFeb,
                    Resources.RS_MonatMrz,
                    Resources.RS_MonatApr,
                    Resources.RS_MonatMai,
                    Resources.RS_MonatJun,
                    Resources.RS_MonatJul,
                    Resources.RS_MonatAug,
                    Resources.RS_MonatSep,
                    Resources.RS_MonatOkt,
                    Resources.RS_MonatNov,
                    Resources.RS_MonatDez
                };
        }

        #endregion

        #region Implementation of IRenderLabel

        public string ToString(Hashtable context)
        {
            // The cast throws if the context has no "ItemDateTime" entry or the entry is not a
            // DateTime.
            DateTime d = (DateTime)context["ItemDateTime"];
            // DateTime.Month runs from 1 to 12, so subtracting one gives the array index; for
            // example, March (3) reads index 2.
            return _monate[d.Month - 1];
        }

        #endregion
    }
}
