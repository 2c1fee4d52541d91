using System;
using System.Runtime.InteropServices;
using QuareTix.Database.Model.Common;

namespace QuareTix.Database.Model.Boiler
{
    /// <summary>
    /// Boiler product; holds no data beyond Product.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Kessel : Product
    {
    }
}
