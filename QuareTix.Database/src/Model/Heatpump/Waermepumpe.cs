/*
 * Waermepumpe is a Product subtype that holds nullable technical data plus two child sets,
 * Pruefpunkte and Einsatzgrenzen, whose members point back to their pump. For XML the
 * interface-typed sets are hidden and exchanged as arrays; loading an array rebuilds the set and
 * sets each child's back-reference. CopyWithName copies the product and every child onto the copy.
 * Nennleistung, NennleistungElektrisch and JAZ read the test point flagged as Nennleistungspunkt.
 * Equality and hashing cover the base and the scalar fields, not the child sets.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;

namespace QuareTix.Database.Model.Heatpump
{
	[Serializable]
	[ComVisible(true)]
	public class Waermepumpe : Common.Product, IEquatable<Waermepumpe>
	{
		/// <summary>
		/// The constructor fills both sets with empty sets, but the set properties and the
		/// serialized array setters can replace them with any set or with null.
		/// </summary>
		private System.Collections.Generic.ISet<Pruefpunkt> _pruefpunkte;
		private System.Collections.Generic.ISet<Einsatzgrenze> _einsatzgrenzen;

		#region Gengeric Get/Set

		private bool? _Template;
		private Pruefnorm _Pruefnorm;
		private Waermequelle _Waermequelle;

		private bool? _TestReport;

		private bool? _EHPAQualityLabel;
		/// <summary>
		/// Not nullable: if never set it stays at DateTime.MinValue and still takes part in Equals
		/// and GetHashCode.
		/// </summary>
		private DateTime _EHPAQualityLabelErteiltAm;

		private double? _VolumenstromNennQuelle;
		private double? _VolumenstromMaxQuelle;
		private double? _VolumenstromMinQuelle;
		private bool? _HeizkreisPumpeIntern;
		private bool? _HeizkreisPumpeTauschbar;
		private double? _HeizkreisPumpeElLeistung;
		private double? _VolumenstromNennSenke;
		private double? _VolumenstromMaxSenke;
		private double? _VolumenstromMinSenke;

		private double? _SpeicherIntegriertVol;
		private double? _ElZusatzHeizer;
		private string _Kaeltemittel;
		private double? _Kaeltemittelmenge;
		private double? _Breite;
		private double? _Laenge;
		private double? _Hoehe;
		private double? _Gewicht;

		public Waermepumpe()
		{
			// Starting with empty sets lets a new pump be copied, converted to lists and asked for
			// its ratings before any child is added; the ratings are then null.
			_pruefpunkte = new System.Collections.Generic.HashSet<Pruefpunkt>();
			_einsatzgrenzen = new System.Collections.Generic.HashSet<Einsatzgrenze>();
		}

		public virtual bool? Template
		{
			get { return _Template; }
			set { _Template = value; }
		}

		public virtual Pruefnorm Pruefnorm
		{
			get { return _Pruefnorm; }
			set { _Pruefnorm = value; }
		}

		public virtual Waermequelle Waermequelle
		{
			get { return _Waermequelle; }
			set { _Waermequelle = value; }
		}

		public virtual bool? TestReport
		{
			get { return _TestReport; }
			set { _TestReport = value; }
		}

		public virtual bool? EHPAQualityLabel
		{
			get { return _EHPAQualityLabel; }
			set { _EHPAQualityLabel = value; }
		}

		public virtual DateTime EHPAQualityLabelErteiltAm
		{
			get { return _EHPAQualityLabelErteiltAm; }
			set { _EHPAQualityLabelErteiltAm = value; }
		}


		public virtual double? VolumenstromNennQuelle
		{
			get { return _VolumenstromNennQuelle; }
			set { _VolumenstromNennQuelle = value; }
		}

		public virtual double? VolumenstromMaxQuelle
		{
			get { return _VolumenstromMaxQuelle; }
			set { _VolumenstromMaxQuelle = value; }
		}

		public virtual double? VolumenstromMinQuelle
		{
			get { return _VolumenstromMinQuelle; }
			set { _VolumenstromMinQuelle = value; }
		}

		public virtual bool? HeizkreisPumpeIntern
		{
			get { return _HeizkreisPumpeIntern; }
			set { _HeizkreisPumpeIntern = value; }
		}

		public virtual bool? HeizkreisPumpeTauschbar
		{
			get { return _HeizkreisPumpeTauschbar; }
			set { _HeizkreisPumpeTauschbar = value; }
		}

		public virtual double? HeizkreisPumpeElLeistung
		{
			get { return _HeizkreisPumpeElLeistung; }
			set { _HeizkreisPumpeElLeistung = value; }
		}

		public virtual double? VolumenstromNennSenke
		{
			get { return _VolumenstromNennSenke; }
			set { _VolumenstromNennSenke = value; }
		}

		public virtual double? VolumenstromMaxSenke
		{
			get { return _VolumenstromMaxSenke; }
			set { _VolumenstromMaxSenke = value; }
		}

		public virtual double? VolumenstromMinSenke
		{
			get { return _VolumenstromMinSenke; }
			set { _VolumenstromMinSenke = value; }
		}

		/// <summary>
		/// Here the value is NotDefinied, and subtypes override it with their own kind; because it
		/// is computed, it is left out of XML.
		/// </summary>
		[XmlIgnore]
		public virtual WaermepumpenTyp WaermepumpenTyp
		{
			get { return WaermepumpenTyp.NotDefinied; }
		}

		[XmlIgnore]
		public string TSolCreatorClassID
		{
			get { return "TWP"; }
		}

		/// <summary>
		/// XmlSerializer cannot handle interface-typed members, so both sets are ignored here and
		/// written through the array properties below.
		/// </summary>
		[XmlIgnore]
		public virtual System.Collections.Generic.ISet<Pruefpunkt> Pruefpunkte
		{
			get { return _pruefpunkte; }
			set { _pruefpunkte = value; }
		}

		[XmlIgnore]
		public virtual System.Collections.Generic.ISet<Einsatzgrenze> Einsatzgrenzen
		{
			get { return _einsatzgrenzen; }
			set { _einsatzgrenzen = value; }
		}

		[XmlArray("Pruefpunkte")]
		[XmlArrayItem(typeof (Pruefpunkt))]
		public virtual Pruefpunkt[] PruefpunkteSerialized
		{
			get
			{
				// A null set gives a null array, so nothing is written for it.
				if (_pruefpunkte == null)
					return null;

				// CollectionHelper.ToArray turns the set into the array that is written as the
				// Pruefpunkte XML element.
				return CollectionHelper.ToArray(_pruefpunkte);
			}

			set
			{
				if (value == null)
				{
					_pruefpunkte = null;
					return;
				}

				// Each child loaded from XML is pointed at this pump before it enters the set, so
				// its Waermepumpe refers to its owner just as it does after CopyWithName.
				foreach (var pruefpunkt in value)
					SetCircularReference(pruefpunkt);

				// A HashSet built from the array drops entries that compare equal under Pruefpunkt
				// equality.
				_pruefpunkte = new System.Collections.Generic.HashSet<Pruefpunkt>(value);
			}
		}

		[XmlArray("Einsatzgrenzen")]
		[XmlArrayItem(typeof (Einsatzgrenze))]
		public virtual Einsatzgrenze[] EinsatzgrenzenSerialized
		{
			get
			{
				if (_einsatzgrenzen == null)
					return null;

				return CollectionHelper.ToArray(_einsatzgrenzen);
			}

			set
			{
				if (value == null)
				{
					_einsatzgrenzen = null;
					return;
				}

				// Same steps as PruefpunkteSerialized: set the back-reference first, then build a
				// new set.
				foreach (var einsatzgrenze in value)
					SetCircularReference(einsatzgrenze);

				_einsatzgrenzen = new System.Collections.Generic.HashSet<Einsatzgrenze>(value);
			}
		}

		#endregion Generated Get/Set

		#region Methods

		public override Common.Product CopyWithName(string nameOfCopy, bool userdefined)
		{
			// The cast needs the base copy to be a Waermepumpe; otherwise it throws
			// InvalidCastException.
			var copy = (Waermepumpe) base.CopyWithName(nameOfCopy, userdefined);

			// Fresh sets mean the copy shares no set with this pump; each child is copied with the
			// copy as its parent and with the same userdefined flag.
			copy.Pruefpunkte = new System.Collections.Generic.HashSet<Pruefpunkt>();
			foreach (var pruefpunkt in Pruefpunkte)
				copy.Pruefpunkte.Add(pruefpunkt.CopyWithWaermepumpe(copy, userdefined));

			copy.Einsatzgrenzen = new System.Collections.Generic.HashSet<Einsatzgrenze>();
			foreach (var einsatzgrenze in Einsatzgrenzen)
				copy.Einsatzgrenzen.Add(einsatzgrenze.CopyWithWaermepumpe(copy, userdefined));

			return copy;
		}

		/// <summary>
		/// Back-reference setter used by both serialized array setters.
		/// </summary>
		private void SetCircularReference(Pruefpunkt pruefpunkt)
		{
			pruefpunkt.Waermepumpe = this;
		}

		private void SetCircularReference(Einsatzgrenze einsatzgrenze)
		{
			einsatzgrenze.Waermepumpe = this;
		}

		public virtual ArrayList GetPruefpunkte()
		{
			// Returns a new non-generic ArrayList, a form that COM clients can use; changing the
			// list leaves the set untouched.
			return new ArrayList(CollectionHelper.ToArray(Pruefpunkte));
		}

		public virtual ArrayList GetEinsatzgrenzen()
		{
			return new ArrayList(CollectionHelper.ToArray(Einsatzgrenzen));
		}

		#endregion

		#region Specific Get/Set

		public virtual double? SpeicherIntegriertVol
		{
			get { return _SpeicherIntegriertVol; }
			set { _SpeicherIntegriertVol = value; }
		}

		public virtual double? ElZusatzHeizer
		{
			get { return _ElZusatzHeizer; }
			set { _ElZusatzHeizer = value; }
		}

		public virtual string Kaeltemittel
		{
			get { return _Kaeltemittel; }
			set { _Kaeltemittel = value; }
		}

		public virtual double? Kaeltemittelmenge
		{
			get { return _Kaeltemittelmenge; }
			set { _Kaeltemittelmenge = value; }
		}

		public virtual double? Breite
		{
			get { return _Breite; }
			set { _Breite = value; }
		}

		public virtual double? Laenge
		{
			get { return _Laenge; }
			set { _Laenge = value; }
		}

		public virtual double? Hoehe
		{
			get { return _Hoehe; }
			set { _Hoehe = value; }
		}

		public virtual double? Gewicht
		{
			get { return _Gewicht; }
			set { _Gewicht = value; }
		}

		public virtual double? Nennleistung
		{
			get
			{
				// Takes the first point whose Nennleistungspunkt is true, with a null flag
				// counting as false. HashSet order is not defined, so if several points are
				// flagged, any one of them may be used. If no point is flagged, or the set is
				// empty, the result is null.
				foreach (var pruefpunkt in _pruefpunkte)
				{
					if (pruefpunkt.Nennleistungspunkt == true)
						return pruefpunkt.Heizleistung;
				}

				return default(double?);
			}
		}

		public virtual double? JAZ
		{
			get
			{
				foreach (var pruefpunkt in _pruefpunkte)
				{
					// Nullable division: the result is null if either value is null; for example,
					// Heizleistung 8 and ElLeistung 2 give 4.
					if (pruefpunkt.Nennleistungspunkt == true)
						return pruefpunkt.Heizleistung/pruefpunkt.ElLeistung;
				}

				return default(double?);
			}
		}

		public virtual double? NennleistungElektrisch
		{
			get
			{
				foreach (var pruefpunkt in _pruefpunkte)
				{
					// Uses the same flagged point as Nennleistung but returns its ElLeistung.
					if (pruefpunkt.Nennleistungspunkt == true)
						return pruefpunkt.ElLeistung;
				}

				return default(double?);
			}
		}

		#endregion Getter/Setter

		#region Equality

		public virtual bool Equals(Waermepumpe other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Compares the base product and every scalar field, with nullable values equal when
			// both are null. Pruefpunkte and Einsatzgrenzen take no part, so pumps with different
			// children can still be equal.
			return base.Equals(other) && other.Template.Equals(Template) &&
			       Equals(other.Pruefnorm, Pruefnorm) && Equals(other.Waermequelle, Waermequelle) &&
			       other.TestReport.Equals(TestReport) && other.EHPAQualityLabel.Equals(EHPAQualityLabel) &&
			       other.EHPAQualityLabelErteiltAm.Equals(EHPAQualityLabelErteiltAm) &&
			       other.VolumenstromNennQuelle.Equals(VolumenstromNennQuelle) &&
			       other.VolumenstromMaxQuelle.Equals(VolumenstromMaxQuelle) &&
			       other.VolumenstromMinQuelle.Equals(VolumenstromMinQuelle) &&
			       other.HeizkreisPumpeIntern.Equals(HeizkreisPumpeIntern) &&
			       other.HeizkreisPumpeTauschbar.Equals(HeizkreisPumpeTauschbar) &&
			       other.HeizkreisPumpeElLeistung.Equals(HeizkreisPumpeElLeistung) &&
			       other.VolumenstromNennSenke.Equals(VolumenstromNennSenke) &&
			       other.VolumenstromMaxSenke.Equals(VolumenstromMaxSenke) &&
			       other.VolumenstromMinSenke.Equals(VolumenstromMinSenke) &&
			       other.SpeicherIntegriertVol.Equals(SpeicherIntegriertVol) && other.ElZusatzHeizer.Equals(ElZusatzHeizer) &&
			       Equals(other.Kaeltemittel, Kaeltemittel) && other.Kaeltemittelmenge.Equals(Kaeltemittelmenge) &&
			       other.Breite.Equals(Breite) && other.Laenge.Equals(Laenge) && other.Hoehe.Equals(Hoehe) &&
			       other.Gewicht.Equals(Gewicht);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The as-cast hands subtype instances to this overload, which compares them on the
			// Waermepumpe fields, and turns other types into null, which gives false.
			return Equals(obj as Waermepumpe);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same fields as Equals in the same order, with nulls counting as 0
				// and the multiply by 397 wrapping unchecked.
				var result = base.GetHashCode();
				result = (result*397) ^ (Template.HasValue ? Template.Value.GetHashCode() : 0);
				result = (result*397) ^ (Pruefnorm != null ? Pruefnorm.GetHashCode() : 0);
				result = (result*397) ^ (Waermequelle != null ? Waermequelle.GetHashCode() : 0);
				result = (result*397) ^ (TestReport.HasValue ? TestReport.Value.GetHashCode() : 0);
				result = (result*397) ^ (EHPAQualityLabel.HasValue ? EHPAQualityLabel.Value.GetHashCode() : 0);
				result = (result*397) ^ EHPAQualityLabelErteiltAm.GetHashCode();
				result = (result*397) ^ (VolumenstromNennQuelle.HasValue ? VolumenstromNennQuelle.Value.GetHashCode() : 0);
				result = (result*397) ^ (VolumenstromMaxQuelle.HasValue ? VolumenstromMaxQuelle.Value.GetHashCode() : 0);
				result = (result*397) ^ (VolumenstromMinQuelle.HasValue ? VolumenstromMinQuelle.Value.GetHashCode() : 0);
				result = (result*397) ^ (HeizkreisPumpeIntern.HasValue ? HeizkreisPumpeIntern.Value.GetHashCode() : 0);
				result = (result*397) ^ (HeizkreisPumpeTauschbar.HasValue ? HeizkreisPumpeTauschbar.Value.GetHashCode() : 0);
				result = (result*397) ^ (HeizkreisPumpeElLeistung.HasValue ? HeizkreisPumpeElLeistung.Value.GetHashCode() : 0);
				result = (result*397) ^ (VolumenstromNennSenke.HasValue ? VolumenstromNennSenke.Value.GetHashCode() : 0);
				result = (result*397) ^ (VolumenstromMaxSenke.HasValue ? VolumenstromMaxSenke.Value.GetHashCode() : 0);
				result = (result*397) ^ (VolumenstromMinSenke.HasValue ? VolumenstromMinSenke.Value.GetHashCode() : 0);
				result = (result*397) ^ (SpeicherIntegriertVol.HasValue ? SpeicherIntegriertVol.Value.GetHashCode() : 0);
				result = (result*397) ^ (ElZusatzHeizer.HasValue ? ElZusatzHeizer.Value.GetHashCode() : 0);
				result = (result*397) ^ (Kaeltemittel != null ? Kaeltemittel.GetHashCode() : 0);
				result = (result*397) ^ (Kaeltemittelmenge.HasValue ? Kaeltemittelmenge.Value.GetHashCode() : 0);
				result = (result*397) ^ (Breite.HasValue ? Breite.Value.GetHashCode() : 0);
				result = (result*397) ^ (Laenge.HasValue ? Laenge.Value.GetHashCode() : 0);
				result = (result*397) ^ (Hoehe.HasValue ? Hoehe.Value.GetHashCode() : 0);
				result = (result*397) ^ (Gewicht.HasValue ? Gewicht.Value.GetHashCode() : 0);
				return result;
			}
		}

		#endregion Equality
	}
}
