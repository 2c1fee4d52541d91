// Stands in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which does not exist off Windows.
// Only the members the product database calls; the work is handed on to Mono.Data.Sqlite. The
// connection string passes on unchanged ("Data Source=...;SSCE:Database Password=..."): SQLite ignores
// the unknown key, so no password is checked.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	[Flags]
	public enum ResultSetOptions
	{
		None = 0,
		Updatable = 1,
		Scrollable = 2,
		Sensitive = 4,
		Insensitive = 8
	}

	public class SqlCeConnection : IDisposable
	{
		internal readonly SqliteConnection Connection;

		public SqlCeConnection(string connectionString)
		{
			Connection = new SqliteConnection(connectionString);
		}

		public void Open()
		{
			Connection.Open();
		}

		public SqlCeCommand CreateCommand()
		{
			return new SqlCeCommand(Connection.CreateCommand());
		}

		public void Dispose()
		{
			Connection.Dispose();
		}
	}

	public class SqlCeCommand : IDisposable
	{
		private readonly SqliteCommand _command;

		internal SqlCeCommand(SqliteCommand command)
		{
			_command = command;
		}

		public string CommandText
		{
			get { return _command.CommandText; }
			set { _command.CommandText = value; }
		}

		public int ExecuteNonQuery()
		{
			return _command.ExecuteNonQuery();
		}

		public DbDataReader ExecuteReader()
		{
			return _command.ExecuteReader();
		}

		public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
		{
			return new SqlCeResultSet(_command.ExecuteReader());
		}

		public void Dispose()
		{
			_command.Dispose();
		}
	}

	/// <summary>
	/// Forward-only over the reader: ReadFirst moves to the first row and is called before Read.
	/// </summary>
	public class SqlCeResultSet : IDisposable
	{
		private readonly DbDataReader _reader;

		internal SqlCeResultSet(DbDataReader reader)
		{
			_reader = reader;
		}

		public bool ReadFirst()
		{
			return _reader.Read();
		}

		public bool Read()
		{
			return _reader.Read();
		}

		public int GetInt32(int ordinal)
		{
			return Convert.ToInt32(_reader.GetValue(ordinal));
		}

		public string GetString(int ordinal)
		{
			return _reader.IsDBNull(ordinal) ? null : Convert.ToString(_reader.GetValue(ordinal));
		}

		public DateTime GetDateTime(int ordinal)
		{
			return _reader.GetDateTime(ordinal);
		}

		public bool IsDBNull(int ordinal)
		{
			return _reader.IsDBNull(ordinal);
		}

		public void Close()
		{
			_reader.Close();
		}

		public void Dispose()
		{
			_reader.Dispose();
		}
	}

	public class SqlCeEngine : IDisposable
	{
		private readonly string _connectionString;

		public SqlCeEngine(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Compacts the database file in place (VACUUM); the target string is the same database.
		/// </summary>
		public void Compact(string connectionString)
		{
			using (var connection = new SqliteConnection(connectionString ?? _connectionString))
			{
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.CommandText = "VACUUM";
					command.ExecuteNonQuery();
				}
			}
		}

		public void Dispose()
		{
		}
	}
}
