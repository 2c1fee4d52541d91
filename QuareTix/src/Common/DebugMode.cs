using System.Diagnostics;

namespace QuareTix.Common
{
    /// <summary>
    /// The debug mode is active while a debugger is attached to the program.
    /// </summary>
    public static class DebugMode
    {
        public static bool IsActive
        {
            get { return Debugger.IsAttached; }
        }
    }
}
