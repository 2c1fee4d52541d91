namespace QuareTix.GeoTSol
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;

	using QuareTix.Common;
	using QuareTix.Common.UnitConversion;

	/// <summary>
	///   Die Speicherwerte beschreiben ein Speichersystem, welches aus Trinkwarmwasserspeicher, Heizungspufferspeicher und Kombispeicher besteht.
	/// </summary>
	public class SpeicherInfo : IModelCheckable, IModelCopyable<SpeicherInfo>, IModelUIEquatable<SpeicherInfo>
	{
		/// <summary>
		///   Die Trinkwarmwasserspeicherdaten, die hier drin gespeichert sind.
		/// </summary>
		private TrinkWarmwasserSpeicher _trinkwarmwasserSpeicherWerte;

		/// <summary>
		///   Die Heizungspuffer, die hier drin gespeichert sind.
		/// </summary>
		private HeizungsPufferspeicher _heizungsPufferspeicherWerte;

		/// <summary>
		///   Der Kombispeicher, der hier drin gespeichert ist.
		/// </summary>
		private Kombispeicher _kombispeicherWerte;

		/// <summary>
		/// Each of these wrappers is rebuilt only when a non-null tank is assigned, so it stays
		/// null until then and still refers to the old tank if the property is later set to null.
		/// </summary>
		private ModelValue<TrinkWarmwasserSpeicher> _twwVolumen;

		private ModelValue<TrinkWarmwasserSpeicher> _twwDaemmungDicke;

		private ModelValue<HeizungsPufferspeicher> _hzgVolumen;

		private ModelValue<HeizungsPufferspeicher> _hzgDaemmungDicke;

		private ModelValue<Kombispeicher> _kombiVolumen;

		private ModelValue<Kombispeicher> _kombiDaemmungDicke;

		/// <summary>
		/// Created once in the constructor and kept for the object's lifetime; Check and the Init
		/// methods only swap the Candidate they work on.
		/// </summary>
		private TrinkWarmwasserSpeicherValidator _twwSpeicherValidator;

		private HeizungsPufferspeicherValidator _hzgSpeicherValidator;

		private KombispeicherValidator _kombispeicherValidator;

		/// <summary>
		///   Gets or sets the trinkwarmwasser speicher werte.
		/// </summary>
		/// <value>The trinkwarmwasser speicher werte.</value>
		public TrinkWarmwasserSpeicher TrinkwarmwasserSpeicherWerte
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _trinkwarmwasserSpeicherWerte;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The field is stored before initialising because the Init method reads the tank
				// back through the property getter.
				_trinkwarmwasserSpeicherWerte = value;

				// A null tank is stored without touching the wrappers or the validator, so both
				// keep whatever they were built for before.
				if (value != null)
				{
					InitTrinkwarmwasserSpeicher();
				}
			}
		}

		/// <summary>
		///   Gets or sets the heizungs pufferspeicher werte.
		/// </summary>
		/// <value>The heizungs pufferspeicher werte.</value>
		public HeizungsPufferspeicher HeizungsPufferspeicherWerte
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _heizungsPufferspeicherWerte;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_heizungsPufferspeicherWerte = value;

				if (value != null)
				{
					InitHeizungsPufferspeicher();
				}
			}
		}

		/// <summary>
		///   Gets or sets the kombispeicher werte.
		/// </summary>
		/// <value>The kombispeicher werte.</value>
		public Kombispeicher KombispeicherWerte
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _kombispeicherWerte;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_kombispeicherWerte = value;

				if (value != null)
				{
					InitKombispeicher();
				}
			}
		}

		/// <summary>
		///   Gets or sets the TWW_ volumen.
		/// </summary>
		/// <value>The TWW_ volumen.</value>
		[XmlIgnore]
		public ModelValue<TrinkWarmwasserSpeicher> TWW_Volumen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._twwVolumen;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._twwVolumen = value;
		}

		/// <summary>
		///   Gets or sets the TWW_ daemmung dicke.
		/// </summary>
		/// <value>The TWW_ daemmung dicke.</value>
		[XmlIgnore]
		public ModelValue<TrinkWarmwasserSpeicher> TWW_DaemmungDicke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._twwDaemmungDicke;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._twwDaemmungDicke = value;
		}

		/// <summary>
		///   Gets or sets the HZG_ volumen.
		/// </summary>
		/// <value>The HZG_ volumen.</value>
		[XmlIgnore]
		public ModelValue<HeizungsPufferspeicher> Hzg_Volumen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._hzgVolumen;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._hzgVolumen = value;
		}

		/// <summary>
		///   Gets or sets the HZG_ daemmung dicke.
		/// </summary>
		/// <value>The HZG_ daemmung dicke.</value>
		[XmlIgnore]
		public ModelValue<HeizungsPufferspeicher> Hzg_DaemmungDicke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._hzgDaemmungDicke;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._hzgDaemmungDicke = value;
		}

		/// <summary>
		///   Gets or sets the kombi_ volumen.
		/// </summary>
		/// <value>The kombi_ volumen.</value>
		[XmlIgnore]
		public ModelValue<Kombispeicher> Kombi_Volumen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._kombiVolumen;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._kombiVolumen = value;
		}

		/// <summary>
		///   Gets or sets the kombi_ daemmung dicke.
		/// </summary>
		/// <value>The kombi_ daemmung dicke.</value>
		[XmlIgnore]
		public ModelValue<Kombispeicher> Kombi_DaemmungDicke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._kombiDaemmungDicke;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._kombiDaemmungDicke = value;
		}

		/// <summary>
		///   Gets or sets the TWW speicher validator.
		/// </summary>
		/// <value>The TWW speicher validator.</value>
		[XmlIgnore]
		public TrinkWarmwasserSpeicherValidator TWWSpeicherValidator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._twwSpeicherValidator;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._twwSpeicherValidator = value;
		}

		/// <summary>
		///   Gets or sets the HZG speicher validator.
		/// </summary>
		/// <value>The HZG speicher validator.</value>
		[XmlIgnore]
		public HeizungsPufferspeicherValidator HzgSpeicherValidator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._hzgSpeicherValidator;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._hzgSpeicherValidator = value;
		}

		/// <summary>
		///   Gets or sets the kombispeicher validator.
		/// </summary>
		/// <value>The kombispeicher validator.</value>
		[XmlIgnore]
		public KombispeicherValidator KombispeicherValidator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._kombispeicherValidator;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private set => this._kombispeicherValidator = value;
		}

		/// <summary>
		///   Handles all error checking for this object and its contained storage objects.
		/// </summary>
		/// <param name="messages">
		///   The list of status messages that error checking will append to.
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Check(List<StatusMessage> messages)
		{
			// A missing tank is simply not validated and adds no messages, so a null tank is never
			// reported as an error.
			if (TrinkwarmwasserSpeicherWerte != null)
			{
				// The candidate is set again before each check so the validator always works on
				// the tank currently stored here, even if the Init method never ran.
				this.TWWSpeicherValidator.Candidate = TrinkwarmwasserSpeicherWerte;
				this.TWWSpeicherValidator.Check(messages);
			}
			if (HeizungsPufferspeicherWerte != null)
			{
				this.HzgSpeicherValidator.Candidate = HeizungsPufferspeicherWerte;
				this.HzgSpeicherValidator.Check(messages);
			}
			if (KombispeicherWerte != null)
			{
				this.KombispeicherValidator.Candidate = KombispeicherWerte;
				this.KombispeicherValidator.Check(messages);
			}
		}

		/// <summary>
		///   The constructor for the <see cref="SpeicherInfo" /> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpeicherInfo()
		{
			this.TWWSpeicherValidator = new TrinkWarmwasserSpeicherValidator();
			this.HzgSpeicherValidator = new HeizungsPufferspeicherValidator();
			this.KombispeicherValidator = new KombispeicherValidator();
		}

		/// <summary>
		///   Initializes the TWW speicher.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitTrinkwarmwasserSpeicher()
		{
			// The candidate is bound here as well, so the validator follows a newly assigned tank
			// before Check is called.
			this.TWWSpeicherValidator.Candidate = TrinkwarmwasserSpeicherWerte;

			// Binds the editable value to the live tank through a getter and setter, so edits in
			// the interface write straight into Volumen. The value is stored in cubic metres and
			// shown with no decimal places.
			this.TWW_Volumen =
				new ModelValue<TrinkWarmwasserSpeicher>(
					TrinkwarmwasserSpeicherWerte,
					x => x.Volumen,
					(x, y) => x.Volumen = y)
				{
					Quantity = Quantity.Volumen,
					Places = 0,
					TSolUnit = Unit.Kubikmeter,
				};

			// Insulation thickness is stored in metres; the default of 0.1 therefore means 10 cm.
			this.TWW_DaemmungDicke =
				new ModelValue<TrinkWarmwasserSpeicher>(
					TrinkwarmwasserSpeicherWerte,
					x => x.DaemmungDicke,
					(x, y) => x.DaemmungDicke = y)
				{
					Quantity = Quantity.DickeDaemmung,
					Places = 0,
					TSolUnit = Unit.Meter,
				};
		}

		/// <summary>
		///   Initializes the heizungs pufferspeicher.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitHeizungsPufferspeicher()
		{
			this.HzgSpeicherValidator.Candidate = HeizungsPufferspeicherWerte;

			// Same wrapper setup as for the hot water tank, bound to the heating buffer tank.
			this.Hzg_Volumen =
				new ModelValue<HeizungsPufferspeicher>(
					HeizungsPufferspeicherWerte,
					x => x.Volumen,
					(x, y) => x.Volumen = y)
				{
					Quantity = Quantity.Volumen,
					Places = 0,
					TSolUnit = Unit.Kubikmeter,
				};

			this.Hzg_DaemmungDicke =
				new ModelValue<HeizungsPufferspeicher>(
					HeizungsPufferspeicherWerte,
					x => x.DaemmungDicke,
					(x, y) => x.DaemmungDicke = y)
				{
					Quantity = Quantity.DickeDaemmung,
					Places = 0,
					TSolUnit = Unit.Meter,
				};
		}

		/// <summary>
		///   Initializes the kombispeicher.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitKombispeicher()
		{
			this.KombispeicherValidator.Candidate = KombispeicherWerte;

			// Same wrapper setup as for the hot water tank, bound to the combination tank.
			this.Kombi_Volumen =
				new ModelValue<Kombispeicher>(
					KombispeicherWerte,
					x => x.Volumen,
					(x, y) => x.Volumen = y)
				{
					Quantity = Quantity.Volumen,
					Places = 0,
					TSolUnit = Unit.Kubikmeter,
				};

			this.Kombi_DaemmungDicke =
				new ModelValue<Kombispeicher>(
					KombispeicherWerte,
					x => x.DaemmungDicke,
					(x, y) => x.DaemmungDicke = y)
				{
					Quantity = Quantity.DickeDaemmung,
					Places = 0,
					TSolUnit = Unit.Meter,
				};
		}

		/// <summary>
		///   User Interface equality. User interfaces cannot process floating pont variables fully.
		/// </summary>
		/// <param name="other">
		///   The other to compare with.
		/// </param>
		/// <returns>
		///   True if the objects are equal.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool UIEquals(SpeicherInfo other)
		{
			// A null argument is never equal, and the same instance is always equal without
			// comparing any values.
			if (ReferenceEquals(null, other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			// Starts as equal, and each tank present on this side can only turn the result to
			// false. A tank that is null here is not compared at all.
			var result = true;

			if (TrinkwarmwasserSpeicherWerte != null)
			{
				// The wrapper properties are compared with the == operator, not with the raw
				// double values of the tanks.
				result &= this.TWW_Volumen == other.TWW_Volumen && this.TWW_DaemmungDicke == other.TWW_DaemmungDicke;
			}
			if (KombispeicherWerte != null)
			{
				result &= this.Kombi_Volumen == other.Kombi_Volumen && this.Kombi_DaemmungDicke == other.Kombi_DaemmungDicke;
			}
			if (HeizungsPufferspeicherWerte != null)
			{
				result &= this.Hzg_Volumen == other.Hzg_Volumen && this.Hzg_DaemmungDicke == other.Hzg_DaemmungDicke;
			}
			return result;
		}

		/// <summary>
		///   Creates a deep copy of this object.
		/// </summary>
		/// <returns>
		///   A copy of this object.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpeicherInfo Copy()
		{
			// The shallow clone first copies every field, including the validators and wrappers.
			// Assigning through the setters afterwards rebuilds the wrappers of the copy around
			// the copied tanks instead of the tanks of the source.
			var result = (SpeicherInfo)MemberwiseClone();

			// The tanks are assigned through the properties, not the fields, so that the Init
			// methods run for the copy. A null tank stays null in the copy.
			result.TrinkwarmwasserSpeicherWerte = TrinkwarmwasserSpeicherWerte != null ? TrinkwarmwasserSpeicherWerte.Copy() : null;
			result.HeizungsPufferspeicherWerte = HeizungsPufferspeicherWerte != null ? HeizungsPufferspeicherWerte.Copy() : null;
			result.KombispeicherWerte = KombispeicherWerte != null ? KombispeicherWerte.Copy() : null;

			return result;
		}
	}
}
