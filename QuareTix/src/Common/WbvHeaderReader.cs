/*
 * Fills its own inherited header properties from the first 2517 bytes of a file. It parses them
 * with BinReader in the same order and slot widths that WBVFileWriter writes them.
 */
using System;
using System.IO;

namespace QuareTix.Common
{
    public class WbvHeaderReader: WbvHeader
    {
        private const int Headersize = 2517;

        private byte[] _bytestream = new byte[Headersize];

        public WbvHeaderReader()
        {
        }

        /// <summary>
        /// Parses immediately, so a missing file or a truncated header surfaces as an exception
        /// from the constructor.
        /// </summary>
        public WbvHeaderReader(string file)
        {
            try
            {
                GetHeader(file);
            }
            catch (FileNotFoundException ex)
            {
                throw ex;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each read advances the shared cursor, so the order of these calls is the file layout.
        /// String widths 16, 6, 31 and 30 are the writer's lengths plus the count byte. Returns
        /// this same instance with its properties set; Version and the Dum/Dummy properties are
        /// left untouched.
        /// </summary>
        public WbvHeader GetHeader(string file)
        {
            ReadHeader(file);

            var reader = new BinReader(_bytestream);

            Name = reader.ReadString();
            Kennung = reader.ReadString();
            Inhalt = reader.ReadString();
            NMin = reader.ReadInt();
            NMax = reader.ReadInt();
            Ztznint = reader.ReadInt();
            Astronomisch = reader.ReadBool();
            Lat = reader.ReadReal();
            Lon = reader.ReadReal();
            Omegakorrektur = reader.ReadReal();
            Normaussentemp = reader.ReadReal();
            write(reader.GetPosition());
            PCode = reader.ReadString(16);
            Country = reader.ReadString(6);
            Bundesland = reader.ReadString(31);
            Alt = reader.ReadReal();
            ZeitraumVon = reader.ReadDate();
            ZeitraumBis = reader.ReadDate();
            DSource = reader.ReadString(30);
            Gm = reader.ReadReal();
            Tm = reader.ReadReal();
            Mittelwindgeschwindigkeit = reader.ReadReal();
            Strahlungsgenerator = reader.ReadInt();
            TZone = reader.ReadReal();
            return this;
        }

        private void write(int getPosition)
        {
        }

        private byte[] ReadFile(string file)
        {
            var byteStream = new byte[0];

            using (BinaryReader b = new BinaryReader(File.Open(file, FileMode.Open, FileAccess.Read)))
            {
                byteStream = new byte[b.BaseStream.Length];

                byteStream = b.ReadBytes(byteStream.Length);
            }
            return byteStream;
        }

        public byte[] ReadHeader(string file)
        {
            using (BinaryReader b = new BinaryReader(File.Open(file, FileMode.Open, FileAccess.Read)))
            {
                // ReadBytes stops at end of file, so a file shorter than 2517 bytes replaces the
                // buffer with a shorter array, and later reads throw.
                _bytestream = b.ReadBytes(_bytestream.Length);                
            }
            return _bytestream;
        }

        public void Dispose()
        {
            
        }

    }
}
