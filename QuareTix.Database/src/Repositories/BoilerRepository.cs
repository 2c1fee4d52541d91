/*
 * Extends the Kessel product repository with lookups for backup heat types and burner modulation
 * kinds. Each method opens its own session from SessionFactory, which DatabaseFacade assigns, and
 * disposes it before returning. The returned entities therefore no longer belong to an open
 * session.
 */
#region using directives

using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Boiler;
using NHibernate.Criterion;

#endregion

namespace QuareTix.Database.Repositories
{
    [ComVisible(true)]
    public class BoilerRepository : ProductRepository<Kessel>, IBoilerRepository
    {
        public virtual ArrayList GetAllBackupHeatElements()
        {
            using (var session = SessionFactory.OpenSession())
            {
                // The list is copied into an ArrayList while the session is still open.
                return new ArrayList(session.CreateCriteria(typeof (Nachheizungstyp)).List());
            }
        }

        public virtual Nachheizungstyp GetBackupHeat(string backupHeat)
        {
            using (var session = SessionFactory.OpenSession())
            {
                // Matches on an exact Name; UniqueResult returns null when no row matches and
                // throws when more than one does.
                return session.CreateCriteria(typeof (Nachheizungstyp)).Add(Restrictions.Eq("Name", backupHeat)).UniqueResult<Nachheizungstyp>();
            }
        }

        public virtual Modulierungsart GetBurnerModulation(int modulationType)
        {
            using (var session = SessionFactory.OpenSession())
            {
                // Looks up by Kennung, with the same single-result rule as the name lookup.
                return session.CreateCriteria(typeof(Modulierungsart)).Add(Restrictions.Eq("Kennung", modulationType)).UniqueResult<Modulierungsart>();
            }
        }
    }
}
