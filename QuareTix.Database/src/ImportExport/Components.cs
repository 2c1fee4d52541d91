/*
 * Holds the products for XML import and export. Code works with the Products list, while
 * XmlSerializer reads and writes the ProductSerialized array, which copies to and from that same
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Common;

namespace QuareTix.Database.ImportExport
{
    /// <summary>
    /// Container to store all products
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Components
    {
        [XmlAttribute] public string Version = "1.0";
        private IList<Product> _products;

        public Components()
        {
            _products = new List<Product>();
        }

        [XmlIgnore]
        public virtual IList<Product> Products
        {
            get => _products;
            set => _products = value;
        }

        /// <summary>
        /// Every concrete product subclass that may be written must be listed here, because
        /// XmlSerializer rejects a Product subtype it was not told about.
        /// </summary>
        [XmlArray("Products")]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Boiler.Kessel))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Collector.Absorbermatte))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.AirCollector.Luftkollektor))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Heatpump.LuftWasserWaermepumpe))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Collector.Flachkollektor))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Heatpump.SoleWasserWaermepumpe))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Common.SystemTemplate))]
        [XmlArrayItem(typeof(QuareTix.Database.Model.Collector.Roehrenkollektor))]
        public virtual Product[] ProductSerialized
        {
            get => _products == null ? null : CollectionHelper.ToArray(_products);
            // A new list is built from the array, so later edits to Products do not touch the
            // array, and null stays null.
            set => _products = value == null ? null : new List<Product>(value);
        }
    }
}
