/*
 * Declares the read-write header record stored at the start of a WBV file. WbvHeader implements
 * it, WBVFileWriter serializes it, and WbvHeaderReader fills it from a file.
 */
using System;

namespace QuareTix.Common
{
    public interface IWbvHeader
    {
        string Name { get; set; }
        string Kennung { get; set; }
        string Inhalt { get; set; }
        int NMin { get; set; }
        int NMax { get; set; }
        int Ztznint { get; set; }
        bool Astronomisch { get; set; }
        double Lat { get; set; }
        double Lon { get; set; }
        double Omegakorrektur { get; set; }
        double Normaussentemp { get; set; }
        string PCode { get; set; }
        string Country { get; set; }
        string Bundesland { get; set; }
        double Alt { get; set; }
        DateTime ZeitraumVon { get; set; }
        DateTime ZeitraumBis { get; set; }
        string DSource { get; set; }
        double Gm { get; set; }
        double Tm { get; set; }
        double Mittelwindgeschwindigkeit { get; set; }
        int Strahlungsgenerator { get; set; }
        double TZone { get; set; }
        /// <summary>
        /// Written through the Int32 overload as four bytes; the header reader stops before this
        /// field.
        /// </summary>
        byte Version { get; set; }
        string Dum1 { get; set; }
        string Dum2 { get; set; }
        byte[] Dummy1 { get; set; }
        string[] Dummy2 { get; set; }
    }
}
