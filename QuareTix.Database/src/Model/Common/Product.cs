/*
 * Base entity for products: it holds identity, version, naming and ownership data plus three sets
 * of grouping and availability links, and gives reflection-based access to properties by name.
 * Each link set appears twice, as an ISet for code and as an array property for XmlSerializer. The
 * array setters point every incoming link back at this product before storing it. CopyWithName
 * clones the product, gives it a fresh identity and rebuilds all three link sets against the copy.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.AirCollector;
using System.Collections.Generic;

namespace QuareTix.Database.Model.Common
{
    [Serializable]
    [ComVisible(true)]
    public class Product : IEquatable<Product>
    {
        #region fields

        // fields
        private Guid _id;
        /// <summary>
        /// Part of Equals and GetHashCode, so two instances differing only in Version are unequal;
        /// CopyWithName resets it to 0.
        /// </summary>
        private int _version;
        private string _name;
        private string _description;
        private DateTime _updatedAt;
        private bool _userdefined;
        private Company _company;
        private bool _discontinued;
        private string _pictureFilename;
        /// <summary>
        /// The three link sets start empty in the constructor but can be set to null through their
        /// properties or serialized arrays. The serialized getters then return null, while the
        /// loops in CopyWithName would throw.
        /// </summary>
        private ISet<ProductGrouping> _productGroupings;
        private ISet<ExclusiveAvailableProducts> _exclusiveAvailability;
        private ISet<NotAvailableProducts> _nonAvailability;

        /// <summary>
        ///     Standard-Constructor
        /// </summary>
        public Product()
        {
            _productGroupings = new HashSet<ProductGrouping>();
            _exclusiveAvailability = new HashSet<ExclusiveAvailableProducts>();
            _nonAvailability = new HashSet<NotAvailableProducts>();
        }

        #endregion

        #region properties

        // properties
        public virtual Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public virtual string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public virtual DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }

        public virtual bool Userdefined
        {
            get { return _userdefined; }
            set { _userdefined = value; }
        }

        public virtual bool IsInGardazoComponentLibrary
        {
            get { return !Userdefined; }
        }

        public virtual bool IsStandard
        {
            // Null-safe: a product without a company is never standard.
            get { return Company != null && Company.IsStandard; }
        }

        public virtual Company Company
        {
            get { return _company; }
            set { _company = value; }
        }

        public virtual bool Discontinued
        {
            get { return _discontinued; }
            set { _discontinued = value; }
        }

        public virtual string PictureFilename
        {
            get { return _pictureFilename; }
            set { _pictureFilename = value; }
        }

        /// <summary>
        /// Hidden from XML because XmlSerializer uses the array twin
        /// ExclusiveAvailabilitySerialized instead; both read and write the same field.
        /// </summary>
        [XmlIgnore]
        public virtual ISet<ExclusiveAvailableProducts> ExclusiveAvailability
        {
            get { return _exclusiveAvailability; }
            set { _exclusiveAvailability = value; }
        }

        [XmlArray("ExclusiveAvailabilities")]
        [XmlArrayItem(typeof(ExclusiveAvailableProducts))]
        public virtual ExclusiveAvailableProducts[] ExclusiveAvailabilitySerialized
        {
            get
            {
                if (_exclusiveAvailability == null)
                    return null;

                return CollectionHelper.ToArray<ExclusiveAvailableProducts>(_exclusiveAvailability);
            }

            // Each incoming link has its Product pointed at this instance before it is stored. The
            // array is then copied into a new HashSet, so links that are equal by their own Equals
            // collapse into one.
            set
            {
                if (value == null)
                {
                    _exclusiveAvailability = null;
                }
                else
                {
                    foreach (ExclusiveAvailableProducts grouping in value)
                        SetCircularReference(grouping);

                    _exclusiveAvailability = new HashSet<ExclusiveAvailableProducts>(value);
                }
            }
        }

        [XmlIgnore]
        public virtual ISet<NotAvailableProducts> NonAvailability
        {
            get { return _nonAvailability; }
            set { _nonAvailability = value; }
        }

        [XmlArray("NonAvailabilities")]
        [XmlArrayItem(typeof(NotAvailableProducts))]
        public virtual NotAvailableProducts[] NonAvailabilitySerialized
        {
            get
            {
                if (_nonAvailability == null)
                    return null;

                return CollectionHelper.ToArray<NotAvailableProducts>(_nonAvailability);
            }

            // Same steps as ExclusiveAvailabilitySerialized: set back-references first, then store
            // a fresh HashSet.
            set
            {
                if (value == null)
                {
                    _nonAvailability = null;
                }
                else
                {
                    foreach (NotAvailableProducts grouping in value)
                        SetCircularReference(grouping);

                    _nonAvailability = new HashSet<NotAvailableProducts>(value);
                }
            }
        }

        [XmlIgnore]
        public virtual ISet<ProductGrouping> ProductGroupings
        {
            get { return _productGroupings; }
            set { _productGroupings = value; }
        }

        [XmlArray("ProductGroupings")]
        [XmlArrayItem(typeof(ProductGrouping))]
        public virtual ProductGrouping[] ProductGroupingsSerialized
        {
            get
            {
                if (_productGroupings == null)
                    return null;

                return CollectionHelper.ToArray<ProductGrouping>(_productGroupings);
            }

            // Same steps as the other serialized setters, for product groupings.
            set
            {
                if (value == null)
                {
                    _productGroupings = null;
                }
                else
                {
                    foreach (ProductGrouping grouping in value)
                        SetCircularReference(grouping);

                    _productGroupings = new HashSet<ProductGrouping>(value);
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Takes BaseGrouping so all three link types can be passed; it overwrites the link's
        /// Product with this instance.
        /// </summary>
        private void SetCircularReference(BaseGrouping grouping)
        {
            grouping.Product = this;
        }

        public virtual string FullClassName
        {
            get { return GetType().FullName; }
        }

        public virtual string ProductType
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Looks up a public property by name on the runtime type, so subclass properties such as
        /// those of Luftkollektor are found too. Unknown names and null values both give an empty
        /// string. A double? with a value is boxed as a plain double, so the is double? test
        /// matches it and formats it with the invariant culture: 2.5 becomes "2.5" under any
        /// current culture. Other types use their own ToString.
        /// </summary>
        public virtual string GetPropertyValueAsString(string propertyName)
        {
            PropertyInfo pi = GetType().GetProperty(propertyName);
            if (pi == null)
                return string.Empty;

            object o = pi.GetValue(this, null);
            if (o == null)
                return string.Empty;

            if (o is double?)
                return ((double) o).ToString(CultureInfo.InvariantCulture);

            return o.ToString();
        }

        /// <summary>
        /// Returns null both for an unknown name and for a property whose value is null, so callers
        /// cannot tell the two apart.
        /// </summary>
        public virtual object GetPropertyValue(string propertyName)
        {
            PropertyInfo pi = GetType().GetProperty(propertyName);
            if (pi == null)
                return null;

            return pi.GetValue(this, null);
        }

        /// <summary>
        /// Unknown names are ignored silently. For a known name, PropertyInfo.SetValue throws if
        /// the value does not fit the property's type or the property has no setter, as with
        /// ProductType.
        /// </summary>
        public virtual void SetPropertyValue(string propertyName, object value)
        {
            PropertyInfo pi = GetType().GetProperty(propertyName);
            if (pi == null)
                return;

            pi.SetValue(this, value, null);
        }

        public virtual string CompanyName
        {
            // Unlike IsStandard there is no null check: reading this while Company is null throws
            // NullReferenceException.
            get { return Company.Name; }
        }

        /// <summary>
        /// After ObjectCloner.Clone, the copy gets a new Guid, Version 0 and the given flag and
        /// name, so it does not equal the source under Equals. Whatever link sets the clone
        /// received are then replaced: each link of the source is copied onto the clone through
        /// CopyWithProduct. The source's three sets must be non-null, or the loops throw.
        /// </summary>
        public virtual Product CopyWithName(string nameOfCopy, bool userdefined)
        {
            Product clonedProduct = ObjectCloner.Clone(this);
            clonedProduct.ID = Guid.NewGuid();
            clonedProduct.Version = 0;
            clonedProduct.Userdefined = userdefined;
            clonedProduct.Name = nameOfCopy;

            clonedProduct.ExclusiveAvailability = new HashSet<ExclusiveAvailableProducts>();
            foreach (ExclusiveAvailableProducts availability in ExclusiveAvailability)
                clonedProduct.ExclusiveAvailability.Add(availability.CopyWithProduct(clonedProduct, userdefined));

            clonedProduct.NonAvailability = new HashSet<NotAvailableProducts>();
            foreach (NotAvailableProducts nonAvailability in NonAvailability)
                clonedProduct.NonAvailability.Add(nonAvailability.CopyWithProduct(clonedProduct, userdefined));

            clonedProduct.ProductGroupings = new HashSet<ProductGrouping>();
            foreach (ProductGrouping productGrouping in ProductGroupings)
                clonedProduct.ProductGroupings.Add(productGrouping.CopyWithProduct(clonedProduct, userdefined));

            return clonedProduct;
        }

        #endregion

        #region IEquatable<Product> Members

        /// <summary>
        /// Discontinued and the three link sets take no part. Company and the strings go through
        /// static object.Equals, so null matches null.
        /// </summary>
        public virtual bool Equals(Product other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.Company, Company) && Equals(other.Description, Description) && other.ID.Equals(ID) && Equals(other.Name, Name) && Equals(other.PictureFilename, PictureFilename) && other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) && other.Version == Version;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type Product, so a plain Product compared with a Luftkollektor
            // through this overload is unequal. A call bound to Equals(Product) with the same pair
            // compares only the shared fields.
            if (obj.GetType() != typeof (Product)) return false;
            return Equals((Product) obj);
        }

        /// <summary>
        /// Hashes exactly the members Equals compares, using the same multiply-by-397-then-XOR
        /// chain with wrapping overflow; Version is XORed in directly as an int.
        /// Luftkollektor.GetHashCode starts from this value.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = Company != null ? Company.GetHashCode() : 0;
                result = (result*397) ^ (Description != null ? Description.GetHashCode() : 0);
                result = (result*397) ^ ID.GetHashCode();
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ (PictureFilename != null ? PictureFilename.GetHashCode() : 0);
                result = (result*397) ^ UpdatedAt.GetHashCode();
                result = (result*397) ^ Userdefined.GetHashCode();
                result = (result*397) ^ Version;
                return result;
            }
        }

        #endregion
    }
}
