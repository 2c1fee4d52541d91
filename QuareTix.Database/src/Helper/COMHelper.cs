/*
 * Helpers that COM clients call to turn a Guid into text and to wrap objects in ArrayLists.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Interfaces;

namespace QuareTix.Database.Helper
{
  [ComVisible(true)]
  public class COMHelper : IParameterlessConstructor<COMHelper>
  {
    public string GuidToString(Guid guid)
    {
      return guid.ToString();
    }

    public ArrayList AppendToNewArrayList(object obj)
    {
      return new ArrayList {obj};
    }

    public ArrayList BuildArrayListFromObjectArray(object objArray)
    {
      if (objArray == null)
        return null;

      var arrayList = new ArrayList();
      // The argument must be an object[] whose elements are all strings or null; any other value
      // makes one of the casts throw InvalidCastException.
      foreach (string text in (object[]) objArray)
        arrayList.Add(text);
      return arrayList;
    }
  }
}
