namespace QuareTix.Common.UnitConversion
{
    /// <summary>
    /// A physical quantity; its values are held in its SI unit, the unit system names the units it is shown in.
    /// </summary>
    public sealed class Quantity
    {
        public static readonly Quantity Dimensionlos = new Quantity(0, "Dimensionlos");
        public static readonly Quantity Prozent = new Quantity(1, "Prozent");
        public static readonly Quantity Temperatur = new Quantity(2, "Temperatur");
        public static readonly Quantity Leistung = new Quantity(3, "Leistung");
        public static readonly Quantity Pumpenleistung = new Quantity(4, "Pumpenleistung");
        public static readonly Quantity Thermische_Energie = new Quantity(5, "Thermische_Energie");
        public static readonly Quantity Laenge = new Quantity(6, "Laenge");
        public static readonly Quantity Bohrlochdurchmesser = new Quantity(7, "Bohrlochdurchmesser");
        public static readonly Quantity DickeDaemmung = new Quantity(8, "DickeDaemmung");
        public static readonly Quantity Flaeche = new Quantity(9, "Flaeche");
        public static readonly Quantity Volumen = new Quantity(10, "Volumen");
        public static readonly Quantity TrinkwarmwasserTagesbedarf = new Quantity(11, "TrinkwarmwasserTagesbedarf");
        public static readonly Quantity VolumenstromFluessigkeit = new Quantity(12, "VolumenstromFluessigkeit");
        public static readonly Quantity VolumenstromLuft = new Quantity(13, "VolumenstromLuft");
        public static readonly Quantity Winkel = new Quantity(14, "Winkel");
        public static readonly Quantity Masse = new Quantity(15, "Masse");
        public static readonly Quantity Spez__Entzugsleistung = new Quantity(16, "Spez__Entzugsleistung");
        public static readonly Quantity FlaechenbezogeneLeistung = new Quantity(17, "FlaechenbezogeneLeistung");
        public static readonly Quantity FlaechenbezogeneEnergie = new Quantity(18, "FlaechenbezogeneEnergie");
        public static readonly Quantity ProEnergie = new Quantity(19, "ProEnergie");

        private Quantity(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
