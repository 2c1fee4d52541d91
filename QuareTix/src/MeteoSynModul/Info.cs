using System;
using System.Windows.Forms;
using System.Reflection;

namespace QuareTix.MeteoSynModul
{
    public class Info
    {
        public static string GetVersionString()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Version myVersion = myAssembly.GetName().Version;
            return myVersion.ToString();
        }
    }
}
