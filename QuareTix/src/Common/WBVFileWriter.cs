/*
 * Builds a complete file image in one preallocated buffer, with header fields first and then 8760
 * hourly records of three floats, and writes it to disk. A second entry point rewrites only the
 * header region of an existing file. Header and content are serialized through BinWriter straight
 * into the shared _bytestream, so both steps must finish before the buffer is flushed.
 */
using System;
using System.IO;
using System.Collections.Generic;

using QuareTix.Common;

namespace QuareTix.Common
{
    public class WBVFileWriter : IWBVFileWriter
    {
        private const int HeaderSize = 2517;

        private const int DatasourceLength = 29; 
        private const int BundesLandLength = 30; 
        private const int CountryCodeLength = 5;
        private const int ZipCodeLength = 15; 

        /// <summary>
        /// Sized for the full image: 2517 header bytes plus 8760 records of 12 bytes, 2517 + 105120
        /// = 107637. The instance reuses it across calls.
        /// </summary>
        private byte[] _bytestream = new byte[107637];

        public void Write(string file, IWbvHeader header, WbvContent content)
        {
            byte[] bHeader = ConvertHeaderToByteArray(header);

            bHeader.CopyTo(_bytestream, 0);

            WriteContentToStream(content);

            // OpenOrCreate creates the file when it is absent and otherwise writes over it from
            // the start.
            using (BinaryWriter b = new BinaryWriter(new FileStream(file, FileMode.OpenOrCreate)))
            {
                b.Write(_bytestream);
            }
        }

        /// <summary>
        /// Overwrites only the file's first 2517 header bytes, so the hourly data is kept.
        /// </summary>
        public void Write(string file, IWbvHeader header)
        {
            byte[] bHeader = ConvertHeaderToByteArray(header);

            // FileMode.Open requires the file to exist; a missing file throws before anything is
            // written.
            using (BinaryWriter b = new BinaryWriter(new FileStream(file, FileMode.Open)))
            {
                b.Write(bHeader, 0, HeaderSize);
            }

        }

        /// <summary>
        /// Writes the fields at offset 0 of the shared buffer and returns that buffer, not a
        /// separate header array. Strings take 256 bytes unless a length is given, and numbers take
        /// their BitConverter width. Version is a byte and binds to the Int32 overload, so it takes
        /// 4 bytes, and the fields end at byte 960 of the 2517-byte region.
        /// </summary>
        private byte[] ConvertHeaderToByteArray(IWbvHeader header)
        {
            
            var binWriter = new  BinWriter(_bytestream);
            
                binWriter.
                     Write(header.Name).
                    Write(header.Kennung).
                    Write(header.Inhalt).
                    Write(header.NMin).
                    Write(header.NMax).
                    Write(header.Ztznint).
                    Write(header.Astronomisch).
                    Write(header.Lat).
                    Write(header.Lon).
                    Write(header.Omegakorrektur).
                    Write(header.Normaussentemp).
                    Write(header.PCode,ZipCodeLength).
                    Write(header.Country,CountryCodeLength).
                    Write(header.Bundesland,BundesLandLength).
                    Write(header.Alt).
                    Write(header.ZeitraumVon).
                    Write(header.ZeitraumBis).
                    Write(header.DSource,DatasourceLength).
                    Write(header.Gm).
                    Write(header.Tm).
                    Write(header.Mittelwindgeschwindigkeit).
                    Write(header.Strahlungsgenerator).
                    Write(header.TZone).
                    Write(header.Version);
            return binWriter.GetByteStream();
        }

        private byte[] WriteContentToStream(WbvContent content)
        {
            
            var writer = new BinWriter(_bytestream);

            writer.SetPosition(HeaderSize);

            // Requires at least 8760 non-null steps. Each hour writes T, G and F narrowed to
            // float, 12 bytes, so the last record ends exactly at the buffer's end; H is not
            // stored.
            for (int i = 0; i < 8760; i++ )
            {
                TimeStep timeStep = content.TimeSteps[i];
                writer.Write((float)timeStep.T).Write((float)timeStep.G).Write((float)timeStep.F);
            }
            return writer.GetByteStream();
        }
    }
}
