/*
 * log4net pattern converter that writes the path of the Environment.SpecialFolder named by its
 * option, e.g. "CommonApplicationData"; the name match ignores case, and an unknown name makes
 * Enum.Parse throw.
 */
using System;
using System.IO;
using log4net.Util;

namespace QuareTix.MeteoSynModul
{
    public class SpecialFolderPatternConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            var folder = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), Option, true);
            writer.Write(Environment.GetFolderPath(folder));
        }
    }
}
