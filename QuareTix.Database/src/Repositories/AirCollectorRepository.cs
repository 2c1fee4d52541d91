using System;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.AirCollector;
using System.Runtime.InteropServices;
using NHibernate.SqlTypes;

namespace QuareTix.Database.Repositories
{
  /// <summary>
  /// Data access for air collector products
  /// </summary>
  [ComVisible(true)]
	public class AirCollectorRepository
		: ProductRepository<Luftkollektor>, IAirCollectorRepository
	{

    /// <summary>
    /// Liefert zu Name innerhalb dieser Session den Luftkollektortyp mit diesem Namen.
    /// </summary>
    public virtual Luftkollektorart GetAircollectorType(String aircollectorTypeName)
    {
      // The session closes on return, so the result is detached and lazy members cannot load
      // afterwards.
      using (var session = SessionFactory.OpenSession())
      {
        return session.CreateCriteria(typeof(Luftkollektorart))
          .Add(Restrictions.Eq("Name", aircollectorTypeName))
          .UniqueResult<Luftkollektorart>();
      }
    }
	}
}
