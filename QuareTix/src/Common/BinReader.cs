/*
 * Moves values between a byte array and a pair of cursor objects. BinWriter copies numbers,
 * booleans, dates and length-prefixed strings into a caller-supplied array at an advancing
 * position, and BinReader reads them back with matching widths. Neither class resizes the array,
 * so writing or reading past its end throws. Each keeps its own position, so a reader must consume
 * fields in exactly the order and slot sizes the writer used. Numbers go through BitConverter and
 * so use the machine's byte order.
 */
using System;

namespace QuareTix.Common
{
    public class BinWriter
    {
        /// <summary>
        /// Holds the caller's array by reference, not a copy; GetByteStream hands back this same
        /// array.
        /// </summary>
        private readonly byte[] _bytestream;

        private int _position = 0;

        public BinWriter(byte[] bytes)
        {
            _bytestream = bytes;
        }

        public BinWriter Write(DateTime dateTime)
        {
            double date = GetDelphiDate(dateTime);

            Write(date);

            return this;
        }

        /// <summary>
        /// Counts whole days from the epoch built below. TimeSpan.Days truncates, so a DateTime
        /// 2.75 days after the epoch yields 2.0 and the time of day is lost.
        /// </summary>
        public static double GetDelphiDate(DateTime dateTime)
        {
            DateTime delphiEpoch = new DateTime(1899, 12, 30);

            return dateTime.Subtract(delphiEpoch).Days;
        }

        public BinWriter WriteToByteStream(byte[] bytes)
        {
                      
            // Array.Copy throws if the bytes would run past the end of the buffer, and the
            // position then stays unchanged.
            Array.Copy(bytes, 0, _bytestream, _position, bytes.Length);
            _position += bytes.Length;
            return this;
        }

        public BinWriter Write(double real)
        {
            byte[] recordBytes = BitConverter.GetBytes(real);
            WriteToByteStream(recordBytes);           
            return this;
        }

        public BinWriter Write(Boolean b)
        {
            // BitConverter emits a single byte for a bool, the width ReadBool consumes.
            byte[] recordBytes = BitConverter.GetBytes(b);
            WriteToByteStream(recordBytes);
            return this;
        }

        public BinWriter Write(string str)
        {
            // A 255-character slot takes 256 bytes, the width the parameterless ReadString
            // consumes.
            Write(str, 255);
            return this;
        }

        /// <summary>
        /// Writes a fixed slot of length + 1 bytes: a count byte, then the Latin-1 (code page
        /// 28591) bytes, then zero padding. For "Ulm" with length 15, the slot is 16 bytes: 3, 'U',
        /// 'l', 'm', then 12 zeros. A string longer than length makes Array.Copy throw, and nothing
        /// is written.
        /// </summary>
        public BinWriter Write(string str, int length)
        {
            byte[] recordBytes = new byte[length + 1];

            byte[] strBytes = System.Text.Encoding.GetEncoding(28591).GetBytes(str);

            Array.Copy(strBytes, 0, recordBytes, 1, strBytes.Length);

            recordBytes[0] = Convert.ToByte(strBytes.Length);

            WriteToByteStream(recordBytes);

            return this;
        }

        public BinWriter Write(Int32 i)
        {
            byte[] recordBytes = BitConverter.GetBytes(i);

            WriteToByteStream(recordBytes);
            return this;
        }

        public BinWriter Write(Single s)
        {
            byte[] recordBytes = BitConverter.GetBytes(s);
            WriteToByteStream(recordBytes);
            return this;
        }

        public BinWriter SetPosition(int position)
        {
            _position = position;
            return this;
        }

        public int GetPosition()
        {
            return _position;
        }
        public BinWriter MovePosition(int offset)
        {
            _position = _position + offset;
            return this;
        }

        public byte[] GetByteStream()
        {
            return _bytestream;
        }

    }

    public class BinReader
    {
        private readonly byte[] _bytestream;

        private int _position = 0;

        public BinReader(byte[] bytes)
        {
            _bytestream = bytes;
        }

        /// <summary>
        /// Reads the day count as a double and adds it to the same epoch BinWriter uses; fractions
        /// would be kept, but BinWriter stores only whole days.
        /// </summary>
        public DateTime ReadDate ()
        {
            DateTime delphiEpoch = new DateTime(1899, 12, 30);

            double date = ReadReal();

            return delphiEpoch.AddDays(date);        
        }

        public Double ReadReal()
        {
            
            Double dbl = BitConverter.ToDouble(_bytestream, _position);
                        _position += 8;
            return dbl;
        }

        public Boolean ReadBool()
        {
            // Any non-zero byte reads as true.
            bool b = Convert.ToBoolean(_bytestream[_position]);
            _position = _position + 1;
            return b;
        }

        /// <summary>
        /// Reads a slot of l bytes that starts with a count byte, takes only the counted
        /// characters, then jumps to the slot end. l must be the writer's length plus one, e.g. 16
        /// for a field written with length 15. Each byte becomes the char with the same code,
        /// mirroring the Latin-1 encoding used when writing.
        /// </summary>
        public String ReadString(int l)
        {
            String str = "";
            int slotEnd = _position + l;
            var len = Convert.ToUInt16(_bytestream[_position]);
            int lastCharPosition = _position+ len;
            _position = _position + 1;
                while (!(_position > lastCharPosition))
                {
                    str += Convert.ToChar(this._bytestream[_position]);
                    _position = _position + 1;
                }
                _position = slotEnd;
                str = str.Replace("\"", "").Trim();

            return str;
        }

        /// <summary>
        /// Consumes the 256-byte slot of BinWriter.Write(string): the loop copies bytes up to start
        /// + 254, and the extra increment skips the last slot byte. Substring keeps the first len
        /// characters and throws if the count byte exceeds 254. Double quotes and surrounding
        /// whitespace are then stripped.
        /// </summary>
        public String ReadString()
        {
            String str = "";
            int slotEnd = _position + 255;
            var len = Convert.ToUInt16(_bytestream[_position]);
            _position = _position + 1;
            while (_position < slotEnd)
            {
                str += Convert.ToChar(_bytestream[_position]);
                _position = _position + 1;
            }
            _position = _position+1;
            str = str.Substring(0, len).Replace("\"", "").Trim(); 

            return str;
        }

        public int ReadInt()
        {
            // Consumes a 4-byte slot, the width Write(Int32) produces.
            short i = BitConverter.ToInt16(_bytestream, _position);
            _position = _position + 4;
            return i;
        }

        public Double ReadSingle()
        {
            Single singl = BitConverter.ToSingle(_bytestream, _position); 
            _position = _position + 4;
            return singl;
        }

        public void SetPosition(int position)
        {
            _position = position;       
        }

        public int GetPosition()
        {
            return _position;
        }
        public void MovePosition(int offset)
        {
            _position += offset;
        }
    }
}
