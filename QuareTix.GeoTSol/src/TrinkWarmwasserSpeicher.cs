namespace QuareTix.GeoTSol
{
	using System.Runtime.CompilerServices;

	/// <summary>
	///   Trinkwarmwasserspeicher.
	/// </summary>
	public class TrinkWarmwasserSpeicher : IModelCopyable<TrinkWarmwasserSpeicher>
	{
		/// <summary>
		/// Identifies the kind of tank object. It is chosen only from the bivalent flag in
		/// SetDefaultValues.
		/// </summary>
		private string _tsolCreatorClassID;

		private double _volumen;

		private double _daemmungDicke;

		/// <summary>
		///   Gets or sets the TSol creator class ID.
		/// </summary>
		/// <value>The TSol creator class ID.</value>
		public string TSolCreatorClassID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._tsolCreatorClassID;

			[MethodImpl(MethodImplOptions.NoInlining)]
			set => this._tsolCreatorClassID = value;
		}

		/// <summary>
		///   Gets or sets the volumen.
		/// </summary>
		/// <value>The volumen.</value>
		public double Volumen
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._volumen;

			[MethodImpl(MethodImplOptions.NoInlining)]
			set => this._volumen = value;
		}

		/// <summary>
		///   Gets or sets the daemmung dicke.
		/// </summary>
		/// <value>The daemmung dicke.</value>
		public double DaemmungDicke
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => this._daemmungDicke;

			[MethodImpl(MethodImplOptions.NoInlining)]
			set => this._daemmungDicke = value;
		}

		/// <summary>
		///   The constructor for the <see cref="TrinkWarmwasserSpeicher" /> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrinkWarmwasserSpeicher()
		{
			// A parameterless constructor is kept for XML deserialization. It starts from the
			// non-bivalent defaults, which the deserialized values then overwrite.
			this.SetDefaultValues(false);
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="TrinkWarmwasserSpeicher" /> class.
		/// </summary>
		/// <param name="bivalentTank">
		///   if set to <c>true</c> [bivalent tank].
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrinkWarmwasserSpeicher(bool bivalentTank)
		{
			this.SetDefaultValues(bivalentTank);
		}

		/// <summary>
		///   Set some reasonable defaults the first time the object is encountered in practice.
		///   In GUIs, the user will probably want a good starting point for manual adjustments.
		/// </summary>
		/// <param name="bivalentTank">
		///   if set to <c>true</c> [bivalent tank].
		/// </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetDefaultValues(bool bivalentTank)
		{
			// Only the class ID depends on the flag; volume and insulation defaults are the same
			// for both kinds of tank.
			this.TSolCreatorClassID = bivalentTank ? "QuareTix.TSol.Objekte.EMV.Speicher-TWW-bivalent" : "QuareTix.TSol.Objekte.EMV.Speicher-TWW";
			// The volume is in cubic metres, so 0.3 stands for 300 litres. The thickness is in
			// metres, so 0.1 stands for 10 cm.
			this.Volumen = .3;
			this.DaemmungDicke = .1;
		}

		/// <summary>Creates a deep copy of this object.</summary>
		/// <returns>
		///   A copy of this object.
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrinkWarmwasserSpeicher Copy()
		{
			// A memberwise clone is a full copy here because every field is a double or an
			// immutable string.
			return (TrinkWarmwasserSpeicher)this.MemberwiseClone();
		}
	}
}
