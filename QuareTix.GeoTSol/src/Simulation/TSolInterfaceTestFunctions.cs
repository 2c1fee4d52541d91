/*
 * Declares stdcall P/Invoke entry points into a native library, plus two managed callbacks whose
 * signatures match the delegate types taken by RunCallback and AddMessageStrings. Strings are
 * marshalled as ANSI, booleans as one byte and integers as four bytes, so each declaration must
 * agree with the native export it binds to.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace QuareTix.GeoTSol.Simulation
{
    public static class TSolInterfaceTestFunctions
    {
        /// <summary>
        /// The bare file name means the runtime finds the library through the normal DLL search
        /// path on the first call.
        /// </summary>
        private const string TSOLInterfaceLib = "tsolinterface.dll";

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern string GetString([MarshalAs(UnmanagedType.LPStr)]string c);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetNumber(int value);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern string GetNumberAndTwoStrings(int number, [MarshalAs(UnmanagedType.LPStr)]string firstString, [MarshalAs(UnmanagedType.LPStr)]string secondString);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern void SetGlobalValue(int value);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetGlobalValue();

        /// <summary>
        /// The return value is marshalled as a one-byte value instead of the default four-byte
        /// Win32 BOOL, so a native C++ bool is read correctly.
        /// </summary>
        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool GetFalseValue();

        /// <summary>
        /// The StringBuilder is passed as an LPStr buffer that native code writes into, so the
        /// caller must give it enough capacity beforehand.
        /// </summary>
        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        public static extern void ReturnStructure(TestStructure structure, [MarshalAs(UnmanagedType.LPStr)]StringBuilder result);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int RunCallback(InputOutputFunctionPointer callbackProc, int input);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int AddMessageStrings(AddStringsFunctonPointer callbackProc, int counter);

        [DllImport(TSOLInterfaceLib, CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int AllocateAndReturnStringArray(ref IntPtr array);

        /// <summary>
        /// A delegate passed to native code must stay referenced on the managed side for as long as
        /// native code may call it, or the garbage collector can free it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int InputOutputFunctionPointer(int enumDate);

        /// <summary>
        /// Fits InputOutputFunctionPointer: it logs the integer and returns it unchanged, so 7 in
        /// gives 7 out.
        /// </summary>
        public static int InputOutput(int input)
        {
            Console.WriteLine("Function from C# is called with Integer " + input);
            return input;
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I1)]
        public delegate bool AddStringsFunctonPointer([MarshalAs(UnmanagedType.LPStr)]string value);

        /// <summary>
        /// Fits AddStringsFunctonPointer: it logs each string it receives and always returns true.
        /// </summary>
        public static bool AddStrings(string str)
        {
            Console.WriteLine("Test StringArray: " +str);
            return true;
        }

        /// <summary>
        /// Test struct with two strings.
        /// </summary>
        public struct TestStructure
        {
            public string Name;

            public string Location;
        }
    }
}
