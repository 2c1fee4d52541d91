using System.Runtime.InteropServices;

namespace QuareTix.Database.Interfaces
{
  /// <summary>
  /// Marks classes that COM clients create through their parameterless constructor.
  /// </summary>
  [ComVisible(true)]
  public interface IParameterlessConstructor<T>
  {
  }
}
