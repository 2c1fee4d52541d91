/*
 * A COM-visible record of three public string fields describing one component update.
 */
using System.Runtime.InteropServices;

namespace QuareTix.Database.ImportExport
{
  [ComVisible(true)]
  public class ComponentUpdateInfo
  {
    public string Name;
    public string CompanyName;
    public string ProductType;
  }
}
