/*
 * Fixes the current component format version as a compile-time constant, inlined into callers.
 */
namespace QuareTix.Database.ImportExport
{
  public static class ComponentFormatVersions
  {
    public const string CURRENT_VERSION = "1.0";
  }
}
