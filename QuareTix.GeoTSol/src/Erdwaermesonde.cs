/*
 * Holds a set of borehole settings that start from fixed defaults and can be copied. A caller can
 * take a copy, change it and leave the original unchanged.
 */
namespace QuareTix.GeoTSol
{
	public class Erdwaermesonde : IModelCopyable<Erdwaermesonde>
	{
        #region Attributes

        public double SpezEntzugsleistung { get; set; }

        public double MaxBohrtiefe { get; set; }

        public double Bohrtiefe { get; set; }

        public double Bohrlochdurchmesser { get; set; }

        public double ErdreichTemperatur { get; set; }

        public int AnzahlBohrungen { get; set; }

        public Bauart Bauart { get; set; }

        public Fuellmaterial Fuellmaterial { get; set; }

        #endregion

		#region Constructors

		public Erdwaermesonde()
            : base()
		{
            // Calling SetDefaultValues here means a new instance starts from the values below
            // rather than from zeros.
            SetDefaultValues();
		}

        #endregion

        #region Methods
        
        public Erdwaermesonde Copy()
        {
            // MemberwiseClone makes a shallow copy: value-typed properties are duplicated, and any
            // reference-typed value would be shared by the copy and the original.
            return (Erdwaermesonde) MemberwiseClone();
        }

        /// <summary>
        /// Overwrites all eight properties, so calling it on an existing instance discards earlier
        /// settings. Nothing here keeps Bohrtiefe at or below MaxBohrtiefe; the defaults of 86.2
        /// and 99 just happen to satisfy that.
        /// </summary>
        public void SetDefaultValues()
        {
            SpezEntzugsleistung = 20;
            MaxBohrtiefe = 99;
            Bohrtiefe = 86.2;
            Bohrlochdurchmesser = 0.15;
            ErdreichTemperatur = 283.15;
            AnzahlBohrungen = 4;
            Bauart = Bauart.EinfachU;
            Fuellmaterial = Fuellmaterial.Normal;
        }

        #endregion
	}
}
