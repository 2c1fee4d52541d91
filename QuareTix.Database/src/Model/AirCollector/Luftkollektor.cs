/*
 * Holds the data-sheet values of an air collector as nullable fields, on top of the common product
 * data inherited from Product, and defines value equality over them. Every property is a plain
 * virtual wrapper around its backing field with no validation or derived state, so any mix of
 * values, including all null, can be stored. ProductType reports the collector kind's name instead
 * of the class name. Equals and GetHashCode first defer to the Product members and then fold in
 * the collector fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Model.Common;

namespace QuareTix.Database.Model.AirCollector
{
    /// <summary>
    /// The same [Serializable] and [ComVisible(true)] attributes as on Product, so both the base
    /// and this subclass are marked for binary serialization and COM exposure.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Luftkollektor : Product, IEquatable<Luftkollektor>
    {
        /// <summary>
        /// Nullable fields let each data-sheet value stay unknown; in Equals a missing value
        /// matches only another missing value, and in GetHashCode it contributes 0 rather than the
        /// hash of some number.
        /// </summary>
        private bool? _solarKeymark;
        private bool? _testReport;
        private bool? _srcc;
        private double? _bruttoflaeche;
        private double? _bezugsflaeche;
        private double? _laenge;
        private double? _breite;
        private double? _hoehe;
        private double? _gewicht;
        private double? _kollektorvolumen;
        private double? _spezWaermekapazitaet;
        private double? _eta;
        private double? _verlustkoeff;
        private double? _quadVerlustkoeff;
        private string _rahmenfarbe;
        private int _module;
        private double? _korrekturfaktorFuerEta;
        private double? _minVolumenstrom;
        private double? _maxVolumenstrom;
        /// <summary>
        /// Reference field that is null until assigned; ProductType reads its Name without a null
        /// check.
        /// </summary>
        private Luftkollektorart _luftkollektorart;
        private double? _ingrierterVentilatorVolumenstrom;
        private double? _leckage;
        private double? _iamDiffus;
        private double? _iam50Grad;

        public virtual bool? SolarKeymark
        {
            get { return _solarKeymark; }
            set { _solarKeymark = value; }
        }

        public virtual bool? TestReport
        {
            get { return _testReport; }
            set { _testReport = value; }
        }

        public virtual bool? SRCC
        {
            get { return _srcc; }
            set { _srcc = value; }
        }

        public virtual double? Bruttoflaeche
        {
            get { return _bruttoflaeche; }
            set { _bruttoflaeche = value; }
        }

        public virtual double? Bezugsflaeche
        {
            get { return _bezugsflaeche; }
            set { _bezugsflaeche = value; }
        }

        public virtual double? Laenge
        {
            get { return _laenge; }
            set { _laenge = value; }
        }

        public virtual double? Breite
        {
            get { return _breite; }
            set { _breite = value; }
        }

        public virtual double? Hoehe
        {
            get { return _hoehe; }
            set { _hoehe = value; }
        }

        public virtual double? Gewicht
        {
            get { return _gewicht; }
            set { _gewicht = value; }
        }

        public virtual double? Kollektorvolumen
        {
            get { return _kollektorvolumen; }
            set { _kollektorvolumen = value; }
        }

        public virtual double? SpezWaermekapazitaet
        {
            get { return _spezWaermekapazitaet; }
            set { _spezWaermekapazitaet = value; }
        }

        public virtual double? Eta
        {
            get { return _eta; }
            set { _eta = value; }
        }

        public virtual double? Verlustkoeff
        {
            get { return _verlustkoeff; }
            set { _verlustkoeff = value; }
        }

        public virtual double? QuadVerlustkoeff
        {
            get { return _quadVerlustkoeff; }
            set { _quadVerlustkoeff = value; }
        }

        public virtual string Rahmenfarbe
        {
            get { return _rahmenfarbe; }
            set { _rahmenfarbe = value; }
        }

        public virtual int Module
        {
            get { return _module; }
            set { _module = value; }
        }

        public virtual double? KorrekturfaktorFuerEta
        {
            get { return _korrekturfaktorFuerEta; }
            set { _korrekturfaktorFuerEta = value; }
        }

        public virtual double? MinVolumenstrom
        {
            get { return _minVolumenstrom; }
            set { _minVolumenstrom = value; }
        }

        public virtual double? MaxVolumenstrom
        {
            get { return _maxVolumenstrom; }
            set { _maxVolumenstrom = value; }
        }

        public virtual Luftkollektorart Luftkollektorart
        {
            get { return _luftkollektorart; }
            set { _luftkollektorart = value; }
        }

        public virtual double? IngrierterVentilatorVolumenstrom
        {
            get { return _ingrierterVentilatorVolumenstrom; }
            set { _ingrierterVentilatorVolumenstrom = value; }
        }

        public virtual double? Leckage
        {
            get { return _leckage; }
            set { _leckage = value; }
        }

        public virtual double? IamDiffus
        {
            get { return _iamDiffus; }
            set { _iamDiffus = value; }
        }

        public virtual double? Iam50Grad
        {
            get { return _iam50Grad; }
            set { _iam50Grad = value; }
        }

        /// <summary>
        /// Returns the collector kind's Name instead of the runtime type name that
        /// Product.ProductType returns, so the value depends on data rather than class; it throws
        /// NullReferenceException while Luftkollektorart is still null.
        /// </summary>
        public override string ProductType
        {
            get { return Luftkollektorart.Name; }
        }

        /// <summary>
        /// Constant returned for every instance; [XmlIgnore] keeps it out of XML output, and with
        /// no setter a SetPropertyValue call naming it would fail.
        /// </summary>
        [XmlIgnore]
        public string TSolCreatorClassID
        {
            get { return "TSolarAirCollector"; }
        }

        #region IEquatable<Luftkollektor> Members

        /// <summary>
        /// Equal only when the Product part matches and each collector field matches.
        /// base.Equals(other) binds to Product.Equals(Product) and runs non-virtually, so the
        /// shared fields are compared without the exact-type check of Product.Equals(object).
        /// Nullable values go through Nullable.Equals, so null equals null and a double NaN equals
        /// NaN. Luftkollektorart and Rahmenfarbe use static object.Equals, which accepts null on
        /// either side. Module is not among the compared members, so two collectors differing only
        /// in Module are equal.
        /// </summary>
        public virtual bool Equals(Luftkollektor other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return base.Equals(other) && other.Bezugsflaeche.Equals(Bezugsflaeche) && other.Breite.Equals(Breite) && other.Bruttoflaeche.Equals(Bruttoflaeche) && other.Eta.Equals(Eta) && other.Gewicht.Equals(Gewicht) && other.Hoehe.Equals(Hoehe) && other.Iam50Grad.Equals(Iam50Grad) && other.IamDiffus.Equals(IamDiffus) && other.IngrierterVentilatorVolumenstrom.Equals(IngrierterVentilatorVolumenstrom) && other.Kollektorvolumen.Equals(Kollektorvolumen) && other.KorrekturfaktorFuerEta.Equals(KorrekturfaktorFuerEta) && other.Laenge.Equals(Laenge) && other.Leckage.Equals(Leckage) && Equals(other.Luftkollektorart, Luftkollektorart) && other.MaxVolumenstrom.Equals(MaxVolumenstrom) && other.MinVolumenstrom.Equals(MinVolumenstrom) && other.QuadVerlustkoeff.Equals(QuadVerlustkoeff) && Equals(other.Rahmenfarbe, Rahmenfarbe) && other.SolarKeymark.Equals(SolarKeymark) && other.SpezWaermekapazitaet.Equals(SpezWaermekapazitaet) && other.SRCC.Equals(SRCC) && other.TestReport.Equals(TestReport) && other.Verlustkoeff.Equals(Verlustkoeff);
        }

        /// <summary>
        /// The as cast sends any Luftkollektor, subclasses included, to the typed overload;
        /// anything else becomes null and yields false. There is no exact-type check here, unlike
        /// Product.Equals(object).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as Luftkollektor);
        }

        /// <summary>
        /// Starts from the Product hash and folds in each field that Equals compares, in the same
        /// order, by multiplying by 397 and XORing. unchecked lets the product wrap on overflow
        /// instead of throwing. A null member adds 0: with result 5 and Bezugsflaeche null, the
        /// step gives 5*397 ^ 0 = 1985. Because the same members feed both methods, equal
        /// collectors get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = base.GetHashCode();
                result = (result*397) ^ (Bezugsflaeche.HasValue ? Bezugsflaeche.Value.GetHashCode() : 0);
                result = (result*397) ^ (Breite.HasValue ? Breite.Value.GetHashCode() : 0);
                result = (result*397) ^ (Bruttoflaeche.HasValue ? Bruttoflaeche.Value.GetHashCode() : 0);
                result = (result*397) ^ (Eta.HasValue ? Eta.Value.GetHashCode() : 0);
                result = (result*397) ^ (Gewicht.HasValue ? Gewicht.Value.GetHashCode() : 0);
                result = (result*397) ^ (Hoehe.HasValue ? Hoehe.Value.GetHashCode() : 0);
                result = (result*397) ^ (Iam50Grad.HasValue ? Iam50Grad.Value.GetHashCode() : 0);
                result = (result*397) ^ (IamDiffus.HasValue ? IamDiffus.Value.GetHashCode() : 0);
                result = (result*397) ^ (IngrierterVentilatorVolumenstrom.HasValue ? IngrierterVentilatorVolumenstrom.Value.GetHashCode() : 0);
                result = (result*397) ^ (Kollektorvolumen.HasValue ? Kollektorvolumen.Value.GetHashCode() : 0);
                result = (result*397) ^ (KorrekturfaktorFuerEta.HasValue ? KorrekturfaktorFuerEta.Value.GetHashCode() : 0);
                result = (result*397) ^ (Laenge.HasValue ? Laenge.Value.GetHashCode() : 0);
                result = (result*397) ^ (Leckage.HasValue ? Leckage.Value.GetHashCode() : 0);
                // Relies on the kind's own GetHashCode agreeing with its Equals; otherwise equal
                // collectors could hash differently.
                result = (result*397) ^ (Luftkollektorart != null ? Luftkollektorart.GetHashCode() : 0);
                result = (result*397) ^ (MaxVolumenstrom.HasValue ? MaxVolumenstrom.Value.GetHashCode() : 0);
                result = (result*397) ^ (MinVolumenstrom.HasValue ? MinVolumenstrom.Value.GetHashCode() : 0);
                result = (result*397) ^ (QuadVerlustkoeff.HasValue ? QuadVerlustkoeff.Value.GetHashCode() : 0);
                result = (result*397) ^ (Rahmenfarbe != null ? Rahmenfarbe.GetHashCode() : 0);
                result = (result*397) ^ (SolarKeymark.HasValue ? SolarKeymark.Value.GetHashCode() : 0);
                result = (result*397) ^ (SpezWaermekapazitaet.HasValue ? SpezWaermekapazitaet.Value.GetHashCode() : 0);
                result = (result*397) ^ (SRCC.HasValue ? SRCC.Value.GetHashCode() : 0);
                result = (result*397) ^ (TestReport.HasValue ? TestReport.Value.GetHashCode() : 0);
                result = (result*397) ^ (Verlustkoeff.HasValue ? Verlustkoeff.Value.GetHashCode() : 0);
                return result;
            }
        }

        #endregion
    }
}
