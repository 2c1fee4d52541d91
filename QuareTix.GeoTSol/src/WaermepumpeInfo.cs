using QuareTix.Database.Model.Heatpump;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using FluentValidation;
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read the concrete subtypes through this abstract
    /// base type; any new subtype must be listed here or serialisation will fail.
    /// </summary>
    [XmlInclude(typeof(WpSoleWasserInfo)), XmlInclude(typeof(WpLuftWasserInfo))]
    public abstract class WaermepumpeInfo : IModelCheckable, IModelCopyable<WaermepumpeInfo>, IModelUIEquatable<WaermepumpeInfo>
    {

        /// <summary>
        /// Sets the wp data of the concrete type.
        /// Actual wp-data are stored xml-serializable values like nameOfHeatpump and identifier.
        /// </summary>
        [XmlIgnore]
        public abstract Waermepumpe WpWerte
        {
            get;
            set;
        }

        /// <summary>
        /// The derived rated values are excluded from XML and have protected setters, so only the
        /// concrete subclass can assign them, typically from WpWerte.
        /// </summary>
        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> Nennheizleistung
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> ElektrischeNennleistung
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> KaelteNennleistung
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> LeistungZusatzheizer
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> VolumenstromNennSenke
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> VolumenstromMinSenke
        {
            get;
            protected set;
        }

        [XmlIgnore]
        public abstract ModelValue<Waermepumpe> VolumenstromMaxSenke
        {
            get;
            protected set;
        }

        /// <summary>
        /// Copies hp an and all its property (that is, properties with no side effects) values..
        /// </summary>
        /// <returns>copy of wphandler with identical values of its properties</returns>
        public abstract WaermepumpeInfo Copy();

        /// <summary>
        /// Checks if properties of this wp, e.g. the maximum temperature, are exceeded during simulation.
        /// </summary>
        public abstract void Check(List<StatusMessage> messages);

        public abstract WpMedienTyp Medium
        {
            get;
        }

        /// <summary>
        /// Computed each time from Medium so the text follows the current localisation; it has no
        /// setter, so XmlSerializer skips it.
        /// </summary>
        public string MediumText
        {
            get
            {
                return LocalizedWpMedienTyp.Localized(this.Medium); 
            }
        }

        /// <summary>
        /// Gets the time that the forward simulation time has to to before it can be used in the simulation.
        /// Units is {SI}-base unit.
        /// </summary>
        public abstract int ForwardSimulationTime
        {
            get;
        }

        /// <summary>
        /// checks if all important values of this heatpump are identical to those of the other heatpump.
        /// </summary>
        public abstract bool UIEquals(WaermepumpeInfo other);

    }
}
