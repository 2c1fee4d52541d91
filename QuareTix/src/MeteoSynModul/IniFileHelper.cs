/*
 * Wraps the Win32 private-profile API for one INI file whose path is fixed at construction. Reads
 * use a 255-character buffer, so values longer than 254 characters come back truncated. A missing
 * key or file yields the given default. Writes create the file, section and key as needed, and the
 * native return values are discarded.
 */
using System.Net.Cache;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    public class IniFileHelper
    {
        readonly string path;

        public IniFileHelper(string iniPath)
        {
            path = iniPath;

        }
        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(
           string section, 
           string key, 
           string def, 
           StringBuilder retVal,
           int size, 
           string filePath);

        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(
            string section, 
            string key, 
            string val, 
            string filePath);

        public string ReadValue(string section, string key)
        {
            var temp = new StringBuilder(255);
            // A missing key or file gives the empty string.
            GetPrivateProfileString(section, key, string.Empty, temp, 255, path);
            return temp.ToString();

        }

        public string ReadValue(string section, string key, string def)
        {
            var temp = new StringBuilder(255);
            // def is returned when the key is absent, e.g. ReadValue("MeteoSynModul", "dbPath",
            // "MeteoSynModul").
            GetPrivateProfileString(section, key, def, temp, 255, path);
            return temp.ToString();

        }

        public void IniWriteValue(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, path);
        }
    }
}
