using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Kombispeicher für thermische Solaranlage
    /// </summary>
    public class Kombispeicher : IModelCopyable<Kombispeicher>
    {
        /// <summary>
        /// TSol-Klassen-ID für diesen Kombispeicher
        /// </summary>
        public string TSolCreatorClassID
        {
            get;
            set;
        }

        /// <summary>
        /// Volumen in m³
        /// </summary>
        public double Volumen
        {
            get;
            set;
        }

        /// <summary>
        /// Dicke der Dämmung in m
        /// </summary>
        public double DaemmungDicke
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Kombispeicher"/> class.
        /// </summary>
        public Kombispeicher()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Setzt nötige Standard-Werte für den Kombispeicher um eine gültige TRNSys-Umgebung zu erstellen
        /// </summary>
        private void SetDefaultValues()
        {
            // This ID differs from the buffer tank's, which keeps the two tank types apart.
            this.TSolCreatorClassID = "suKombispeicher";
            // The combined tank defaults to a larger volume (0.8) than the buffer tank (0.5).
            // Insulation is the same for both (0.1).
            this.Volumen = 0.8;
            this.DaemmungDicke = 0.1;
        }

        /// <summary>
        /// Kopiert den Kombispeicher
        /// </summary>
        /// <returns><see cref="Kombispeicher"/>-Objekt mit den selben Werten</returns>
        public Kombispeicher Copy()
        {
            // A shallow copy is enough because the members are one immutable string and two
            // doubles.
            return (Kombispeicher)this.MemberwiseClone();
        }
    }
}
