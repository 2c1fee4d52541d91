/*
 * Classifies integer result codes: zero is success, minus one an unknown error, and the codes
 * listed in InternalErrors are internal errors; IsError is true for the unknown code and for any
 * internal one.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
    public static class ErrorCodes
    {
        public const int ECODE_NO_ERROR = 0;
        public const int ECODE_UNKNOWN_ERROR = -1;
        public const int ECODE_CANT_CREATE_FAVORITES_FILE = -101;
        public const int ECODE_FOLDER_OF_INSTALLATION_NOT_FOUND = -102;

        /// <summary>
        /// Only codes in this array count as internal, so a negative code that is not listed here
        /// makes IsError return false.
        /// </summary>
        private static readonly int[] InternalErrors = new int[]
            {
                ECODE_CANT_CREATE_FAVORITES_FILE, 
                ECODE_FOLDER_OF_INSTALLATION_NOT_FOUND
            };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsInternalError(int errorCode)
        {
            return InternalErrors.Where(code => code == errorCode).Count() == 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsError(int errorCode)
        {
            return IsInternalError(errorCode) || (errorCode == ECODE_UNKNOWN_ERROR);
        }
    }
}
