using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace QuareTix.Common
{
    /// <summary>
    /// File helpers of the program: the first copy of a file, the versions of program files, the image check.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Copies source to destination only when destination does not exist yet; the folder of the
        /// destination is created when needed.
        /// </summary>
        public static void CopyIfNotExists(string source, string destination)
        {
            if (File.Exists(destination))
                return;

            string folder = Path.GetDirectoryName(destination);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            File.Copy(source, destination);
        }

        /// <summary>
        /// File name to file version of each file in folder that matches pattern; empty when the folder
        /// does not exist.
        /// </summary>
        public static IDictionary<string, string> GetFileinfosForFilepattern(string pattern, string folder, SearchOption searchOption)
        {
            var result = new Dictionary<string, string>();
            if (!Directory.Exists(folder))
                return result;

            foreach (string file in Directory.GetFiles(folder, pattern, searchOption))
            {
                string version = FileVersionInfo.GetVersionInfo(file).FileVersion;
                result[Path.GetFileName(file)] = version ?? string.Empty;
            }
            return result;
        }

        /// <summary>
        /// True when the file can be loaded as an image.
        /// </summary>
        public static bool IsImageValid(string file)
        {
            try
            {
                using (Image image = Image.FromFile(file))
                {
                    return image.Width > 0 && image.Height > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
