/*
 * Keeps a weather data file as a Base64 string, the only member that is XML-serialized, and
 * decodes a location name, latitude, longitude and design outdoor temperature from its binary
 * layout. LoadFromFile encodes a file and parses it at once. After deserialization the derived
 * properties stay at their defaults until RetrieveGeoValuesFromBase64Data is called.
 */
using System;
using System.Text;

namespace QuareTix.GeoTSol
{
    public class Meteo : IModelCopyable<Meteo>
    {
        public string MeteoDatenBase64 { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double GeoBreite { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        public double GeoLaenge { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        public string Standort { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        public double NormAussentemperatur { get; private set; } 

        public void RetrieveGeoValuesFromBase64Data()
        {
            var data = Convert.FromBase64String(MeteoDatenBase64);
            int pos = 0;

            Standort = ReadShortString(ref data, ref pos).Replace('\"',' ').Trim();
            ReadShortString(ref data, ref pos);
            ReadShortString(ref data, ref pos);
            // Three 256-byte short-string blocks plus these 12 bytes bring pos to 780. The
            // increment after them puts latitude at offset 781, longitude at 789 and, after the
            // 16-byte skip, the temperature at 805.
            pos += 12;

            // Location Data:
            pos++;
            // Both angles are stored in degrees and converted to radians here. The temperature is
            // converted from Celsius to Kelvin by adding 273.15.
            GeoBreite = BitConverter.ToDouble(data, pos) * Math.PI / 180;
            pos += 8;
            GeoLaenge = BitConverter.ToDouble(data, pos) * Math.PI / 180;
            
            // Bedeutung der folgenden zwei Double-Werte unbekannt
            pos += 16;

            NormAussentemperatur = BitConverter.ToDouble(data, pos) + 273.15;
        }

        // Liest einen Short-String und rückt um 256 Byte vor
        private string ReadShortString(ref byte[] buffer, ref int pos)
        {
            var sb = new StringBuilder();

            // The block's first byte holds the character count. With buffer[pos] = 5, bytes pos+1
            // to pos+5 become one character each, and pos then moves a full 256 bytes whatever the
            // length.
            for (int i = pos + 1; i < pos + (1+buffer[pos]); i++ )
            {
                sb.Append((char)buffer[i]);
            }
            pos += 256;

            return sb.ToString();
        }

        public Meteo Copy()
        {
            return (Meteo)MemberwiseClone();
        }


        public static string ConvertFileToBase64(string filename)
        {
            using (var file = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                var buffer = new byte[file.Length];
                file.Read(buffer, 0, (int) file.Length);

                return Convert.ToBase64String(buffer);
            }
        }


        public void LoadFromFile(string filename)
        {
            MeteoDatenBase64 = ConvertFileToBase64(filename);
            RetrieveGeoValuesFromBase64Data();
        }
    }
}
