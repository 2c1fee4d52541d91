/*
 * Abstract base for source information that subclasses check by adding status messages to a list,
 * copy, and compare for the user interface; the XmlInclude attribute lets XmlSerializer handle
 * ErdwaermesondeInfo wherever this base type is declared.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Common;


namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Basisklasse fr die Informationen ber die Wrmequelle und dessen formale Prfung.
    /// </summary>
    [XmlInclude(typeof(ErdwaermesondeInfo))]
    public abstract class WaermequelleInfo : IModelCheckable, IModelCopyable<WaermequelleInfo>, IModelUIEquatable<WaermequelleInfo>
    {
        #region Methoden

        public abstract void Check(List<StatusMessage> messages);

        #endregion

        #region IModelCopyable<WaermequelleInfo> Members

        public virtual WaermequelleInfo Copy()
        {
            // MemberwiseClone makes a shallow copy, so reference-typed fields stay shared unless
            // an override copies them too.
            return (WaermequelleInfo)MemberwiseClone();
        }

        #endregion

        public abstract bool UIEquals(WaermequelleInfo other);
    }
}
