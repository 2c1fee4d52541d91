/*
 * Holds the standard company's name; Company.IsStandard compares against its own separate
 * constant.
 */
namespace QuareTix.Database.Helper
{
  public class Constants
  {
    public static string NameOfStandardCompany = "Standard";
  }
}
