/*
 * Stores the header values as plain fields behind get/set properties, with no validation or
 * conversion. WBVFileWriter and WbvHeaderReader give them their on-disk form.
 */
using System;

namespace QuareTix.Common
{
    public class WbvHeader : IWbvHeader
    {
        private string name;
        private string kennung;
        private string inhalt;
        private int nmin;
        private int nmax;
        private int ztznint;
        private bool astronomisch;
        private double lat;
        private double lon;
        private double omegakorrektur;
        private double normaussentemp;
        private string pCode;
        private string country;
        private string bundesland;
        private double alt;
        private DateTime zeitraumVon;
        private DateTime zeitraumBis;
        private string dSource;
        private double gm;
        private double tm;
        private double mittelwindgeschwindigkeit;
        private int strahlungsgenerator;
        private double tZone;
        private byte version;
        private string dum1;
        private string dum2;
        private byte[] dummy1;
        private string[] dummy2;

        /// <summary>
        /// Written into a 255-character Latin-1 slot of 256 bytes, so characters outside Latin-1
        /// are replaced. The reader strips double quotes and surrounding whitespace, so those do
        /// not round-trip; Kennung and Inhalt are handled the same way.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Kennung
        {
            get { return kennung; }
            set { kennung = value; }
        }

        public string Inhalt
        {
            get { return inhalt; }
            set { inhalt = value; }
        }

        /// <summary>
        /// Written and read as a 4-byte slot, like NMax, Ztznint and Strahlungsgenerator.
        /// </summary>
        public int NMin
        {
            get { return nmin; }
            set { nmin = value; }
        }

        public int NMax
        {
            get { return nmax; }
            set { nmax = value; }
        }

        public int Ztznint
        {
            get { return ztznint; }
            set { ztznint = value; }
        }

        /// <summary>
        /// Stored as one byte; any non-zero byte reads back as true.
        /// </summary>
        public bool Astronomisch
        {
            get { return astronomisch; }
            set { astronomisch = value; }
        }

        public double Lat
        {
            get { return lat; }
            set { lat = value; }
        }

        public double Lon
        {
            get { return lon; }
            set { lon = value; }
        }

        public double Omegakorrektur
        {
            get { return omegakorrektur; }
            set { omegakorrektur = value; }
        }

        public double Normaussentemp
        {
            get { return normaussentemp; }
            set { normaussentemp = value; }
        }

        /// <summary>
        /// Persisted in a 15-character slot of 16 bytes; a longer value makes the writer throw.
        /// </summary>
        public string PCode
        {
            get { return pCode; }
            set { pCode = value; }
        }

        /// <summary>
        /// Persisted in a 5-character slot of 6 bytes.
        /// </summary>
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        /// <summary>
        /// Persisted in a 30-character slot of 31 bytes.
        /// </summary>
        public string Bundesland
        {
            get { return bundesland; }
            set { bundesland = value; }
        }

        public double Alt
        {
            get { return alt; }
            set { alt = value; }
        }

        /// <summary>
        /// Written as whole days since a fixed epoch, so the time of day is dropped; ZeitraumBis is
        /// handled the same way.
        /// </summary>
        public DateTime ZeitraumVon
        {
            get { return zeitraumVon; }
            set { zeitraumVon = value; }
        }

        public DateTime ZeitraumBis
        {
            get { return zeitraumBis; }
            set { zeitraumBis = value; }
        }

        /// <summary>
        /// Persisted in a 29-character slot of 30 bytes.
        /// </summary>
        public string DSource
        {
            get { return dSource; }
            set { dSource = value; }
        }

        /// <summary>
        /// Stored as an 8-byte double, like every double property here.
        /// </summary>
        public double Gm
        {
            get { return gm; }
            set { gm = value; }
        }

        public double Tm
        {
            get { return tm; }
            set { tm = value; }
        }

        public double Mittelwindgeschwindigkeit
        {
            get { return mittelwindgeschwindigkeit; }
            set { mittelwindgeschwindigkeit = value; }
        }

        public int Strahlungsgenerator
        {
            get { return strahlungsgenerator; }
            set { strahlungsgenerator = value; }
        }

        public double TZone
        {
            get { return tZone; }
            set { tZone = value; }
        }

        public byte Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Dum1
        {
            get { return dum1; }
            set { dum1 = value; }
        }

        public string Dum2
        {
            get { return dum2; }
            set { dum2 = value; }
        }

        public byte[] Dummy1
        {
            get { return dummy1; }
            set { dummy1 = value; }
        }

        public string[] Dummy2
        {
            get { return dummy2; }
            set { dummy2 = value; }
        }
    }
}
