/*
 * Loads a whole file into memory and fills the inherited TimeSteps with hourly values. The values
 * are read as floats, starting after the 2517-byte header plus a caller-given offset. File size
 * decides the record layout: above 80000 bytes each hour holds T, G and F, otherwise only T and G.
 */
using System.IO;

namespace QuareTix.Common
{    
    public class WbvFileReader : WbvContent
    {

        private const int Headersize = 2517;
        private const int Hours = 8760;
        
        private int _position;
        
        private byte[] _bytestream;

        /// <summary>
        /// A T/G/F file is 2517 + 8760 × 12 = 107637 bytes and a T/G file is 2517 + 8760 × 8 =
        /// 72597 bytes, so this threshold separates the two layouts.
        /// </summary>
        private readonly int _TGWGS = 80000;

        public WbvFileReader(string file, int offset)
        {
            ReadWbvFile(file);

            _position = Headersize + offset;

            if (_bytestream.Length > _TGWGS)
            {
                ReadValuesTGW();
            }
            else
            {
                ReadValuesTG();
            }

        }

        private void ReadValuesTG()
        {
            var binReader = new BinReader(_bytestream);

            binReader.SetPosition(_position);

                for (int i = 0; i < Hours; i++)
                {
                    TimeStep ts = new TimeStep();

                    ts.T = binReader.ReadSingle();
                    ts.G = binReader.ReadSingle();
                    
                    // Replaces the step the base constructor created; F and H stay 0.
                    TimeSteps[i] = ts;
                }
            
        }

        private void ReadValuesTGW()
        {
            var binReader = new BinReader(_bytestream);

            binReader.SetPosition(_position);

            for (int i = 0; i < Hours; i++)
            {
                TimeStep ts = new TimeStep();

                ts.T = binReader.ReadSingle();
                ts.G = binReader.ReadSingle();
                ts.F = binReader.ReadSingle();
                TimeSteps[i] = ts;
            }

        }

        private void ReadWbvFile(string file)
        {
            using (BinaryReader b = new BinaryReader(File.Open(file, FileMode.Open, FileAccess.Read)))
            {
                _bytestream = b.ReadBytes((int)b.BaseStream.Length);
            }
        }
    }
}
