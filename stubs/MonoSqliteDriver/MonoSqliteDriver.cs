// NHibernate driver for Mono.Data.Sqlite. Stands in for NHibernate's SQLite20Driver, which needs
// System.Data.SQLite (not to be had here). Named in the NHibernate configurations as
// "MonoSqlite.MonoSqliteDriver, MonoSqliteDriver", together with NHibernate.Dialect.SQLiteDialect.
using System.Data.Common;
using Mono.Data.Sqlite;
using NHibernate.Driver;
using NHibernate.Engine;

namespace MonoSqlite
{
	public class MonoSqliteDriver : DriverBase
	{
		public override DbConnection CreateConnection()
		{
			return new SqliteConnection();
		}

		public override DbCommand CreateCommand()
		{
			return new SqliteCommand();
		}

		public override IResultSetsCommand GetResultSetsCommand(ISessionImplementor session)
		{
			return new BasicResultSetsCommand(session);
		}

		public override bool UseNamedPrefixInSql => true;

		public override bool UseNamedPrefixInParameter => true;

		public override string NamedPrefix => "@";

		public override bool SupportsMultipleOpenReaders => false;

		public override bool SupportsMultipleQueries => true;

		public override bool SupportsNullEnlistment => false;
	}
}
