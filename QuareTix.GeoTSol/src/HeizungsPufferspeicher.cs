using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Heizungspufferspeicher
    /// </summary>
    public class HeizungsPufferspeicher : IModelCopyable<HeizungsPufferspeicher>
    {
        /// <summary>
        /// TSol-Klassen-ID für diesen Pufferspeicher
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
        /// Initializes a new instance of the <see cref="HeizungsPufferspeicher"/> class.
        /// </summary>
        public HeizungsPufferspeicher()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Setzt nötige Standard-Werte für den Pufferspeicher um eine gültige TRNSys-Umgebung zu erstellen
        /// </summary>
        private void SetDefaultValues()
        {
            // The class ID string is fixed per tank type; the combined tank uses its own ID, so
            // each type keeps a distinct value.
            this.TSolCreatorClassID = "suHeizungsPufferspeicher";
            // Defaults are assigned in the constructor, so every new instance starts with volume
            // 0.5 and insulation 0.1 before any caller changes them.
            this.Volumen = 0.5;
            this.DaemmungDicke = 0.1;
        }

        /// <summary>
        /// Kopiert den Heizungspufferspeicher
        /// </summary>
        /// <returns><see cref="HeizungsPufferspeicher"/>-Objekt mit den selben Werten</returns>
        public HeizungsPufferspeicher Copy()
        {
            // MemberwiseClone gives a shallow copy. That is enough here because the members are
            // one immutable string and two doubles, so the copy shares no mutable state with the
            // source.
            return (HeizungsPufferspeicher)this.MemberwiseClone();
        }
    }
}
