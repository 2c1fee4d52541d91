namespace QuareTix.Common.UnitConversion
{
    /// <summary>
    /// Unit symbols for limits written in a unit that the program does not hold as a Unit.
    /// </summary>
    public static class UnitAttributes
    {
        public const string Kilowatt = "kW";
    }
}
