// Stand-in for the program's hidden string table (not in the source). One stand-in serves the five
// names the code calls: it hands back the offset it was given as invariant text and decodes nothing.
using System.Globalization;

namespace QuareTix.GeoTSol
{
    internal static class StringDecoder
    {
        public static string GetString(int offset)
        {
            return offset.ToString(CultureInfo.InvariantCulture);
        }
    }

    internal static class Obfuscation
    {
        public static string Decode(int offset)
        {
            return StringDecoder.GetString(offset);
        }
    }

    internal static class ProtectedStrings
    {
        public static string Get(int offset)
        {
            return StringDecoder.GetString(offset);
        }

        internal static class Reader
        {
            public static string Decrypt(int offset)
            {
                return StringDecoder.GetString(offset);
            }
        }
    }

    internal static class StringEncryption
    {
        internal static class StringDecoder
        {
            public static string Decode(int offset)
            {
                return global::QuareTix.GeoTSol.StringDecoder.GetString(offset);
            }
        }
    }
}
