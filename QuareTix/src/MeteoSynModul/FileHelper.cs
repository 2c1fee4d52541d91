/*
 * Offers static file helpers: listing files in a whole directory tree, reading a file into a
 * string, stripping accents from names, and removing characters that are illegal in file names.
 * Another helper shows a file selected in Explorer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    public class FileHelper
    {

        /// <summary>
        /// Searches every subdirectory. On any failure, such as a missing or inaccessible folder,
        /// the list holds one resource message string in place of paths.
        /// </summary>
        public static List<string> GetFilesRecursive(string searchPath, string searchPattern)
        {
            var directory = new DirectoryInfo(searchPath);
            List<string> path = new List<string>();
            try
            {
                FileInfo[] files = directory.GetFiles(searchPattern, SearchOption.AllDirectories);
                    foreach (FileInfo fi in files)
                    {
                    path.Add(fi.FullName);

                    }

             }
            catch (Exception)
            {
                path.Add(Properties.Resources.FileHelper_GetFilesRecursive_Path_not_Found);
            }
            return path;
        }

        /// <summary>
        /// Same recursive search as GetFilesRecursive, but the failure entry is the literal "Path
        /// not Found".
        /// </summary>
        public static List<string> GetFiles(string searchPath, string searchPattern)
        {
            var directory = new DirectoryInfo(searchPath);
            List<string> path = new List<string>();
            try
            {
                FileInfo[] files = directory.GetFiles(searchPattern, SearchOption.AllDirectories);
                foreach (FileInfo fi in files)
                {
                    path.Add(fi.FullName);

                }

            }
            catch (Exception)
            {
                path.Add("Path not Found");
            }
            return path;
        }

        public static string ReadFile(string path)
        {
            // Opens read-only; the reader picks the encoding from a byte-order mark and otherwise
            // reads UTF-8.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                using (var sr = new StreamReader(fs))
                {
                    var rtnVal = sr.ReadToEnd();
                    sr.Close();
                    return rtnVal;     
                }
            }
        }

        public static string RemoveDiacritics(string input)
        {
            //the "/" sign might occur in the file names if the "automatically" button was used. 
            //This is unwanted in the final string because we perform a lookup in the wbv folder
            input = input.Replace("/", "_");

            // FormD splits a letter like "ü" into "u" plus a combining mark. Dropping
            // NonSpacingMark characters and recomposing with FormC turns "Zürich/Nord" into
            // "Zurich_Nord". Letters with no decomposition, such as "ß", stay.
            string formD = input.Normalize(System.Text.NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            foreach (char c in formD)
            {
                UnicodeCategory uc = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (uc != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return (sb.ToString().Normalize(NormalizationForm.FormC));
        }

        public static void OpenInExplorerAndSelect(string path)
        {
            // Does nothing for null or empty input, or for a path that is not an existing file;
            // directories fail File.Exists.
            if (!string.IsNullOrEmpty(path))
            {
                string args = "/select, ";

                if (File.Exists(path))
                {
                    args += String.Format("\"{0}\"", path);
                    Process.Start("explorer.exe", args);
                }
            }
        }

        public static string GetLegalizedFileName(string illegal)
        {
            // Builds one character class from all invalid file-name and path characters, escaped
            // for regex use. For example, "a:b?c\d" becomes "abcd".
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            Regex r = new Regex(String.Format("[{0}]", Regex.Escape(regexSearch)));
            return r.Replace(illegal, "");
        }

    }
}
