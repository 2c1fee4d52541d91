/*
 * Writes a synthetic hourly weather file to a unique temporary path with WBVFileWriter, then reads
 * it back two ways: WbvHeaderReader for the header fields and WbvFileReader for the hourly values.
 * Both are compared with what was written, so the writer and the two readers must agree on one
 * file layout.
 */
using System;
using System.IO;
using QuareTix.Common;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Common
{
    public class WbvFileTests
    {
        [Fact]
        public void WrittenWbvFileReadsBackWithHeaderAndHourlyValues()
        {
            var header = new WbvHeader
            {
                Name = "Teststadt", Kennung = "K", Inhalt = "I", Lat = 52.5, Lon = 13.4, Normaussentemp = -14,
                PCode = "10115", Country = "DEU", Bundesland = "Berlin", DSource = "Test", Alt = 34,
                ZeitraumVon = new DateTime(2001, 1, 1), ZeitraumBis = new DateTime(2010, 12, 31)
            };
            var content = new WbvContent();
            for (int i = 0; i < 8760; i++)
            {
                // T is rounded to two decimals and G is a whole multiple of 10 from 0 to 230 (for
                // example, i = 25 gives G = 1 * 10 = 10). Neither value has more digits than the
                // four decimal places compared below.
                content.TimeSteps[i].T = Math.Round(10 * Math.Sin(i / 500.0), 2);
                content.TimeSteps[i].G = i % 24 * 10;
                content.TimeSteps[i].F = 3;
            }
            // A GUID file name keeps parallel or repeated runs apart, and the finally block
            // deletes the file even when an assertion throws.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wbv");
            try
            {
                new WBVFileWriter().Write(file, header, content);

                WbvHeader read = new WbvHeaderReader().GetHeader(file);
                Assert.Equal("Teststadt", read.Name);
                Assert.Equal(52.5, read.Lat);
                Assert.Equal(13.4, read.Lon);
                Assert.Equal(-14, read.Normaussentemp);
                Assert.Equal(new DateTime(2001, 1, 1), read.ZeitraumVon);
                Assert.Equal(new DateTime(2010, 12, 31), read.ZeitraumBis);

                var values = new WbvFileReader(file, 0);
                // A step of 97 samples 91 hours (0, 97, …, 8730). Since 97 mod 24 = 1, each sample
                // lands one hour of day later than the one before, so every hour of day is
                // covered.
                for (int i = 0; i < 8760; i += 97)
                {
                    Assert.Equal(content.TimeSteps[i].T, values.TimeSteps[i].T, 4);
                    Assert.Equal(content.TimeSteps[i].G, values.TimeSteps[i].G, 4);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
