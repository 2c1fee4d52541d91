/*
 * Pairs numeric error codes with message texts for errors reported to COM callers. Texts holding
 * {0} or {1} are composite format strings, so they need one or two arguments, for example
 * string.Format(SQLERROR_MSG, errorText).
 */
namespace QuareTix.Database.Helper
{
  public static class COMMessages
  {
    /// <summary>
    /// The codes below are written as literals, not computed from BASE. They run without gaps from
    /// 513 (512 + 1) to 522, so the next free value is 523.
    /// </summary>
    private const int BASE = 512;

    public const int IMPORT_FILE_CONTAINS_NO_DATA = 513;
    public const string IMPORT_FILE_CONTAINS_NO_DATA_MSG = "Import file contains no data to import!";

    public const int SCHEDULE_MISSING = 514;
    public const string SCHEDULE_MISSING_MSG = "File schedule.txt is missing!";

    public const int DATABASE_MISSING = 515;
    public const string DATABASE_MISSING_MSG = "Database file is missing!";

    public const int SQLERROR = 516;
    public const string SQLERROR_MSG = "SQL error! Error: {0}";

    public const int FILE_NOT_EXISTS = 517;
    public const string FILE_NOT_EXISTS_MSG = "File not exists! File: \"{0}\"";

    public const int DIR_MISSING = 518;
    public const string DIR_MISSING_MSG = "Directory not exists! Directory: \"{0}\"";

    public const int DESERIALIZE_ERROR = 519;
    public const string DESERIALIZE_ERROR_MSG = "Deserialization error! File: \"{0}\", Error: {1}";

    public const int CONFIGFILE_MISSING = 520;
    public const string CONFIGFILE_MISSING_MSG = "Database configuration file is missing!";

    public const int NO_PASSWORD = 521;
    public const string NO_PASSWORD_MSG = "No password defined!";

    public const int COMPONENT_IMPORT_FAILED = 522;
    public const string COMPONENT_IMPORT_FAILED_MSG = "Component import failed! File: \"{0}\", Error: {1}";

  }
}
