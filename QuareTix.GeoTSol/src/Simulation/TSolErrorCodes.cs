/*
 * Defines the numeric codes and two message templates for simulation outcomes, and sorts a code
 * into internal error, user error or any error. The sorting uses only membership in two private
 * arrays, not the number ranges. For example, 1002 sits among the 1xxx loading codes but counts as
 * a user error, and 6001–6020 and 7001–7003 are all user errors. IsError combines both lookups and
 * also accepts -1. Zero, and any code found in neither array, is not an error.
 */
using System.Linq;

namespace QuareTix.GeoTSol.Simulation
{
	public static class TSolErrorCodes
	{
		/// <summary>
		/// The message templates carry a {0} placeholder, meant to be filled with string.Format
		/// using the code's detail text.
		/// </summary>
		public const int ECODE_UNKNOWN_ERROR_IN_DLL = 10001;
		public const string EMSG_UNKNOWN_ERROR_IN_DLL = "Fehler in aufgerufener DLL!\\n{0}";
		public const int ECODE_DLL_NOT_FOUND = 10002;
		public const string EMSG_DLL_NOT_FOUND = "Eine DLL ist offenbar nicht vorhanden oder kann nicht gefunden werden.!\\n{0}";

		/// <summary>
		/// Neither -1 nor 0 appears in either array, so IsInternalError and IsUserError are false
		/// for both, and only IsError treats -1 specially.
		/// </summary>
		public const int ECODE_UNKNOWN_ERROR = -1;
		public const int ECODE_NO_ERROR = 0;

		/// <summary>
		/// File extension of the climate files the simulation accepts (see ECODE_ONLY_WBV_CLIMATE_FILES_ACCEPTED).
		/// </summary>
		public const string Extension = "wbv";

		public const int ECODE_PATH_NOT_EXISTS = 101;
		public const int ECODE_FILE_NOT_EXISTS = 102;
		public const int ECODE_OBJECT_NOT_DEFINED = 103;

		public const int ECODE_CANT_LOAD_TSOL_SYSTEM = 1001;
		public const int ECODE_AHEAD_OF_TIME_SIMULATION_NOT_SUCCESSFUL = 1002;
		public const int ECODE_ERROR_WHILE_LOADING_XML_CONFIG = 1003;
		public const int ECODE_ONLY_WBV_CLIMATE_FILES_ACCEPTED = 1004;
		public const int ECODE_SIMSTART_LESS_THEN_SIMEND = 1005;
		public const int ECODE_SIMSTART_LESS_THEN_ZERO = 1006;
		public const int ECODE_NO_SYSTEM_TEMPLATE_NAME = 1007;
		public const int ECODE_ROOT_NOT_EXISTS = 1008;
		public const int ECODE_METEOFILE_NOT_FOUND = 1009;

		public const int ECODE_PFADE_REC_NOT_DEFINED = 2001;
		public const int ECODE_LIBRARY_LOADING_NOT_SUCCESSFUL = 2002;
		public const int ECODE_LIBRARY_MANAGER_NOT_INITIALIZED = 2003;

		public const int ECODE_NO_SOLARANLAGE_IN_FILE = 3001;
		public const int ECODE_CANT_CREATE_SOLARANLAGE_OBJ = 3002;
		public const int ECODE_CANT_INIT_OBJECT_FROM_BYTES = 3003;

		public const int ECODE_READER_NO_VALUE_EXISTS = 4001;
		public const int ECODE_READER_BOOLEAN_VALUE_REQUIRED = 4002;
		public const int ECODE_READER_INTEGER_VALUE_REQUIRED = 4003;
		public const int ECODE_READER_REAL_VALUE_REQUIRED = 4004;
		public const int ECODE_NUMBER_OF_ARRAY_ELEMENTS_NOT_CORRECT = 4005;

		public const int ECODE_INVALID_CHILD_NODE_NAME = 5001;
		public const int ECODE_INVALID_PARENT_NODE = 5002;

		public const int ECODE_HEAT_DEMAND_INVALID = 6001;
		public const int ECODE_TOO_MUCH_ROD_HW = 6002;
		public const int ECODE_TOO_MUCH_ROD_HTG = 6003;
		public const int ECODE_HEATPUMP_TOO_SMALL = 6004;
		public const int ECODE_NO_NOMINAL_CHECKPOINT = 6005;
		public const int ECODE_SOURCE_TOO_COLD = 6010;
		public const int ECODE_BETTER_NO_RADIATORS = 6020;

		public const int ECODE_ENERGY_DEMAND_NOMINAL_VS_ACTUAL = 7001;
		public const int ECODE_HEAT_DEMAND_NOMINAL_VS_ACTUAL = 7002;
		public const int ECODE_PROCESSHEAT_DEMAND_VS_NOMINAL_ACTUAL = 7003;

		/// <summary>
		/// Codes that count as internal errors, such as missing paths or files, load and read
		/// failures, reader value errors and missing DLLs. Adding a new code here, or to
		/// UserErrors, is the only way the Is* checks will recognise it.
		/// </summary>
		private static readonly int[] InternalErrors =
		{
			ECODE_PATH_NOT_EXISTS,
			ECODE_FILE_NOT_EXISTS,
			ECODE_OBJECT_NOT_DEFINED,
			ECODE_CANT_LOAD_TSOL_SYSTEM,
			ECODE_ERROR_WHILE_LOADING_XML_CONFIG,
			ECODE_ONLY_WBV_CLIMATE_FILES_ACCEPTED,
			ECODE_SIMSTART_LESS_THEN_SIMEND,
			ECODE_SIMSTART_LESS_THEN_ZERO,
			ECODE_NO_SYSTEM_TEMPLATE_NAME,
			ECODE_ROOT_NOT_EXISTS,
			ECODE_PFADE_REC_NOT_DEFINED,
			ECODE_LIBRARY_LOADING_NOT_SUCCESSFUL,
			ECODE_LIBRARY_MANAGER_NOT_INITIALIZED,
			ECODE_NO_SOLARANLAGE_IN_FILE,
			ECODE_CANT_CREATE_SOLARANLAGE_OBJ,
			ECODE_CANT_INIT_OBJECT_FROM_BYTES,
			ECODE_READER_NO_VALUE_EXISTS,
			ECODE_READER_BOOLEAN_VALUE_REQUIRED,
			ECODE_READER_INTEGER_VALUE_REQUIRED,
			ECODE_READER_REAL_VALUE_REQUIRED,
			ECODE_NUMBER_OF_ARRAY_ELEMENTS_NOT_CORRECT,
			ECODE_INVALID_CHILD_NODE_NAME,
			ECODE_INVALID_PARENT_NODE,
			ECODE_UNKNOWN_ERROR_IN_DLL,
			ECODE_DLL_NOT_FOUND,
			ECODE_METEOFILE_NOT_FOUND
		};

		/// <summary>
		/// Codes that count as user errors, mostly about the heat demand and system sizing. These
		/// include 1002 even though its number falls in the 1xxx loading range.
		/// </summary>
		private static readonly int[] UserErrors =
		{
			ECODE_AHEAD_OF_TIME_SIMULATION_NOT_SUCCESSFUL,
			ECODE_HEAT_DEMAND_INVALID,
			ECODE_TOO_MUCH_ROD_HW,
			ECODE_TOO_MUCH_ROD_HTG,
			ECODE_SOURCE_TOO_COLD,
			ECODE_BETTER_NO_RADIATORS,
			ECODE_ENERGY_DEMAND_NOMINAL_VS_ACTUAL,
			ECODE_HEAT_DEMAND_NOMINAL_VS_ACTUAL,
			ECODE_PROCESSHEAT_DEMAND_VS_NOMINAL_ACTUAL,
			ECODE_HEATPUMP_TOO_SMALL,
			ECODE_NO_NOMINAL_CHECKPOINT
		};

		/// <summary>
		/// Scans the whole array and requires exactly one match, so a code listed twice in
		/// InternalErrors would return false. For example, IsInternalError(102) is true and
		/// IsInternalError(1002) is false.
		/// </summary>
		public static bool IsInternalError(int errorCode)
		{
			return InternalErrors.Where(code => code == errorCode).Count() == 1;
		}

		public static bool IsUserError(int errorCode)
		{
			// Same exactly-one-match rule as IsInternalError, applied to UserErrors. For example,
			// IsUserError(6004) is true and IsUserError(6003 + 10) is true as well, because that
			// is 6013... no, 6013 is not listed, so it returns false.
			return UserErrors.Where(code => code == errorCode).Count() == 1;
		}

		public static bool IsError(int errorCode)
		{
			// For example, 1001 is true (internal), 7002 is true (user), -1 is true, and 0 or an
			// unlisted code such as 9999 is false.
			return IsInternalError(errorCode) || IsUserError(errorCode) || errorCode == ECODE_UNKNOWN_ERROR;
		}
	}
}
