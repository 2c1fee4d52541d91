/*
 * Heat pump data access on top of ProductRepository, adding loading and deletion for the two child
 * collections, Pruefpunkte and Einsatzgrenzen. Each method ignores a null or wrongly typed
 * argument, then opens its own short-lived NHibernate session from SessionFactory and works on the
 * heat pump object passed in. The delete methods change the in-memory collections as well as the
 * database, and flush before the session closes, so the caller's object and the stored data agree
 * afterwards.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlTypes;
using NHibernate.Util;
using QuareTix.Database.Interfaces;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Repositories
{
  /// <summary>
  /// Data access for Heatpump products
  /// </summary>
  [ComVisible(true)]
  public class HeatpumpRepository
    : ProductRepository<QuareTix.Database.Model.Heatpump.Waermepumpe>,
      QuareTix.Database.Interfaces.IHeatpumpRepository
  {
    #region IProductRepository Members

    /// <summary>
    /// Helper method to initialize needed Hibernate collections.
    /// </summary>
    /// <param name="domainObject">the parent</param>
    public override void InitializeCollectionsOf(object domainObject)
    {
      // Anything that is not a Waermepumpe, including null, is ignored without an error.
      if (domainObject == null || !(domainObject is QuareTix.Database.Model.Heatpump.Waermepumpe))
        return;
      base.InitializeCollectionsOf(domainObject);
      var wp = (QuareTix.Database.Model.Heatpump.Waermepumpe)domainObject;
      using (var session = SessionFactory.OpenSession())
      {
        // Check if it is still in a session, otherwise attach it to one.
        session.Update(wp);
        // The lazy collections have to be loaded while this session is open. Once the using block
        // ends, a collection that was not initialized can no longer be loaded through it.
        if (!NHibernate.NHibernateUtil.IsInitialized(wp.Pruefpunkte))
          NHibernate.NHibernateUtil.Initialize(wp.Pruefpunkte);
        if (!NHibernate.NHibernateUtil.IsInitialized(wp.Einsatzgrenzen))
          NHibernate.NHibernateUtil.Initialize(wp.Einsatzgrenzen);
      }
    }

    public void DeleteEinsatzgrenze(object domainObject, object childObject)
    {
      if (domainObject == null || !(domainObject is QuareTix.Database.Model.Heatpump.Waermepumpe))
        return;
      if (childObject == null || !(childObject is QuareTix.Database.Model.Heatpump.Einsatzgrenze))
        return;
      var wp = (QuareTix.Database.Model.Heatpump.Waermepumpe)domainObject;
      var child = (QuareTix.Database.Model.Heatpump.Einsatzgrenze) childObject;
      using (var session = SessionFactory.OpenSession())
      {
        // The child is removed from the in-memory set before the delete, so the caller's object
        // matches the database after the flush. Unlike DeletePruefpunkt, this method does not save
        // the parent.
        wp.Einsatzgrenzen.Remove(child);
        session.Delete(child);
        session.Flush();
      }
    }

    public void DeleteAllEinsatzgrenzen(object domainObject)
    {
      if (domainObject == null || !(domainObject is QuareTix.Database.Model.Heatpump.Waermepumpe))
        return;
      var wp = (QuareTix.Database.Model.Heatpump.Waermepumpe) domainObject;
      using (var session = SessionFactory.OpenSession())
      {
        // All rows are deleted while the old set is enumerated. The set is replaced only
        // afterwards, because changing a collection during enumeration throws.
        foreach (var grenze in wp.Einsatzgrenzen)
        {
          session.Delete(grenze);
        }
        // A new empty HashSet replaces the collection instead of the old one being cleared.
        wp.Einsatzgrenzen = new HashSet<QuareTix.Database.Model.Heatpump.Einsatzgrenze>();
        session.Flush();
      }
    }

    public void DeletePruefpunkt(object domainObject, object childObject)
    {
      if (domainObject == null || !(domainObject is QuareTix.Database.Model.Heatpump.Waermepumpe))
        return;
      if (childObject == null || !(childObject is QuareTix.Database.Model.Heatpump.Pruefpunkt))
        return;
      var wp = (QuareTix.Database.Model.Heatpump.Waermepumpe) domainObject;
      var child = (QuareTix.Database.Model.Heatpump.Pruefpunkt) childObject;
      using (var session = SessionFactory.OpenSession())
      {
        wp.Pruefpunkte.Remove(child);
        session.Delete(child);
        // The parent is saved or updated in the same session, so its shortened collection is
        // written along with the delete.
        session.SaveOrUpdate(wp);
        session.Flush();
      }
    }

    public void DeleteAllPruefpunkte(object domainObject)
    {
      if (domainObject == null || !(domainObject is QuareTix.Database.Model.Heatpump.Waermepumpe))
        return;
      var wp = (QuareTix.Database.Model.Heatpump.Waermepumpe)domainObject;
      using (var session = SessionFactory.OpenSession())
      {
        foreach (var pruefpunkt in wp.Pruefpunkte)
        {
          session.Delete(pruefpunkt);
        }
        // As in DeleteAllEinsatzgrenzen, the set is replaced after the loop. SaveOrUpdate then
        // writes the parent with its empty collection before the flush.
        wp.Pruefpunkte = new HashSet<QuareTix.Database.Model.Heatpump.Pruefpunkt>();
        session.SaveOrUpdate(wp);
        session.Flush();
      }
    }
    #endregion
  }
}
